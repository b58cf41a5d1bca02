/*
 * Adds a typed, settable Id key to the IPosgresEntitiy contract.
 */
namespace Brinotro.Core.Domain.Entities;

public interface IPosgresEntitiy<TKey> : IPosgresEntitiy
{
	TKey Id { get; set; }
}
