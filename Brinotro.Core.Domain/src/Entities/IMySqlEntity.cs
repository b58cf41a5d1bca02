using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Text.Json.Serialization;

namespace Brinotro.Core.Domain.Entities;

public interface IMySqlEntity : IEntity

{
	/// <summary>
	/// Timestamp marks the column as a row version, so EF Core adds it to the WHERE clause of
	/// updates and deletes and a mismatch fails the save.
	/// </summary>
	[Timestamp]
	[ConcurrencyCheck]
	public byte[] RowVersion
	{
		get;
		set;
	}

	/// <summary>
	/// An empty or null row version yields an empty string; otherwise its bytes are encoded as Base64
	/// text to form the token.
	/// </summary>
	[JsonIgnore]
	[NotMapped]
	object IEntity.ConcurrencyToken => (RowVersion?.Length ?? 0) == 0 ? string.Empty : Convert.ToBase64String(RowVersion!, 0, RowVersion!.Length);
}
