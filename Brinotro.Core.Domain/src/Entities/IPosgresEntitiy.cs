/*
 * Entities of this kind use their uint xmin column as the concurrency token, checked on update and
 * left out of JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Brinotro.Core.Domain.Entities;

public interface IPosgresEntitiy:IEntity
{
	[ConcurrencyCheck]
	public uint xmin { get; set; }

	[JsonIgnore]
	[NotMapped]
	object IEntity.ConcurrencyToken => xmin;
}
