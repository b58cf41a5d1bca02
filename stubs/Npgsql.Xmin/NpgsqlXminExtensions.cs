// Stands in for Npgsql.EntityFrameworkCore.PostgreSQL's UseXminAsConcurrencyToken(), which the
// provider dropped in version 10: it maps PostgreSQL's xmin system column as the row's concurrency
// token, with the same meaning as the removed method.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Microsoft.EntityFrameworkCore;

public static class NpgsqlXminExtensions
{
	public static EntityTypeBuilder<TEntity> UseXminAsConcurrencyToken<TEntity>(this EntityTypeBuilder<TEntity> builder) where TEntity : class
	{
		builder.Property<uint>("xmin").HasColumnType("xid").ValueGeneratedOnAddOrUpdate().IsConcurrencyToken();
		return builder;
	}
}
