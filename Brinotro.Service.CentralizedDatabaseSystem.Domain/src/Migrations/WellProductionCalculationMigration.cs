/*
 * Copies per-well daily production rows from 23 separate source tables into one shared
 * "WellProductionCalculation" table by sending a single PL/pgSQL DO block to PostgreSQL. The C#
 * part resolves the connection string, rewriting the database name with the host environment name
 * when the postfix option is on, then opens an Npgsql connection, runs the block and logs. Inside
 * the block, a constant jsonb array gives each source table, its zones and a well name mapping.
 * For each entry a dynamic INSERT ... SELECT is built with format and run, copying the shared
 * columns unchanged, folding the zone columns into "WellProductionZones" and renaming "WellName"
 * through a CASE.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Npgsql;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
    /// <summary>
    /// One-off copy of per-well daily production rows from the separate
    /// Daily*WellProductionCalculation tables into the shared "WellProductionCalculation" table,
    /// with each zone's columns folded into one jsonb object.
    /// </summary>
    public class WellProductionCalculationMigration
    {
        /// <summary>
        /// Inserts without checking for rows already copied, so running it twice duplicates every
        /// migrated row. Returns true once the SQL has run; a failing statement throws instead.
        /// </summary>
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            // Each service is resolved with GetRequiredService, so a missing registration throws
            // before any connection string is read or any SQL is sent.
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var hostEnvironment = serviceProvider.GetRequiredService<IHostEnvironment>();
            var environmentConf = serviceProvider.GetRequiredService<IOptions<EnvironmentConfigurations>>();
            // GetConnectionString reads the "ConnectionStrings:Database" entry; the postfix step
            // below works only on this value, so a connection string without a "Database=" part is
            // passed through the regex step unmatched.
            var connectionString = configuration.GetConnectionString("Database");

            // Same environment postfix rule as the other migrations, so the rows are copied within
            // the environment's database.
            if (environmentConf.Value.IsAddEnvironmentPostFix)
            {
                // Rewrites the value captured after "Database=" using the host environment name,
                // leaving the other connection settings unchanged.
                connectionString = connectionString.ToConnectionStringWithEnvironmentPostFix("(Database=)([^;]+)", hostEnvironment.EnvironmentName);
            }

            // The connection object is only created here; nothing reaches the server until
            // OpenAsync below.
            var connection = new NpgsqlConnection(connectionString);

            // Each config entry names a source table, the zones whose "<zone>_SplitRatio", "_Gas",
            // "_CGR", "_Condensate" and "_Water" columns exist there, and the well name to store.
            // For example, zones ["F", "G"] produce keys "ZoneF" and "ZoneG". A zone listed
            // without its columns in that table makes the EXECUTE fail and rolls back the whole DO
            // block. The anonymous block runs as one statement, so all tables are copied or none
            // are.
            var sql = """
DO $$
DECLARE
    migration_config CONSTANT jsonb := '[
        {
            "table": "DailyHL1WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL1": "HL-1ST1" }
        },
        {
            "table": "DailyHL2WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL2": "HL-2" }
        },
		{
            "table": "DailyHL3WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL3": "HL-3" }
        },
		{
            "table": "DailyHL4WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL4": "HL-4" }
        },
		{
            "table": "DailyHL5WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL5": "HL-5" }
        },
		{
            "table": "DailyHL6WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL6": "HL-6" }
        },
		{
            "table": "DailyHL7WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL7": "HL-7" }
        },
		{
            "table": "DailyHL8WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL8": "HL-8" }
        },
		{
            "table": "DailyHL9WellProductionCalculation",
            "zones": ["B", "CD", "EL"],
            "wellNameMap": { "HL9": "HL-9" }
        },
		{
            "table": "DailyHL10WellProductionCalculation",
            "zones": ["P2c"],
            "wellNameMap": { "HL10": "HL-10" }
        },
		{
            "table": "DailyHL11WellProductionCalculation",
            "zones": ["F", "G"],
            "wellNameMap": { "HL11": "HL-11ST1" }
        },
		{
            "table": "DailyHL12WellProductionCalculation",
            "zones": ["B", "CD", "EL", "F", "G"],
            "wellNameMap": { "HL12": "HL-12" }
        },
		{
            "table": "DailyHM1WellProductionCalculation",
            "zones": ["P1", "P1a"],
            "wellNameMap": { "HM1": "HM-1" }
        },
		{
            "table": "DailyHM2WellProductionCalculation",
            "zones": ["P1", "P1a"],
            "wellNameMap": { "HM2": "HM-2" }
        },
		{
            "table": "DailyHM3WellProductionCalculation",
            "zones": ["P1a"],
            "wellNameMap": { "HM3": "HM-3" }
        },
		{
            "table": "DailyHM4WellProductionCalculation",
            "zones": ["P1a"],
            "wellNameMap": { "HM4": "HM-4" }
        },
		{
            "table": "DailyHM5WellProductionCalculation",
            "zones": ["P1a"],
            "wellNameMap": { "HM5": "HM-5" }
        },
		{
            "table": "DailyLA1WellProductionCalculation",
            "zones": ["B", "C", "EL", "I"],
            "wellNameMap": { "LA1": "LA-1" }
        },
		{
            "table": "DailyLA2WellProductionCalculation",
            "zones": ["Eu", "F", "G", "H"],
            "wellNameMap": { "LA2": "LA-2RD" }
        },
		{
            "table": "DailyLA3WellProductionCalculation",
            "zones": ["P1a"],
            "wellNameMap": { "LA3": "LA-3" }
        },
		{
            "table": "DailyBU1ST1WellProductionCalculation",
            "zones": ["Z2", "Z3", "Z4"],
            "wellNameMap": { "BU1ST1": "BU-1ST1" }
        },
		{
            "table": "DailyBU2WellProductionCalculation",
            "zones": ["Z1"],
            "wellNameMap": { "BU2": "BU-2" }
        },
		{
            "table": "DailyBU3WellProductionCalculation",
            "zones": ["Z1"],
            "wellNameMap": { "BU3": "BU-3" }
        }
    ]'::jsonb;

    item jsonb;
    zone text;
    zone_snippets text[];
    zone_expr text;
    sql text;
    table_name text;
    well_name_case text;
    mapping jsonb;
    key text;
BEGIN
    FOR item IN SELECT * FROM jsonb_array_elements(migration_config)
    LOOP
        table_name := item->>'table';

        -- Build zone fields as properties (e.g., "ZoneB", "ZoneCD", etc.)
        zone_snippets := ARRAY[]::text[];
        FOREACH zone IN ARRAY (
            SELECT ARRAY_AGG(value)
            FROM jsonb_array_elements_text(item->'zones') AS t(value)
        )
        LOOP
            zone_expr := format(
                '''Zone%1$s'', jsonb_build_object(
                    ''Name'', %L,
                    ''SplitRatio'', "%1$s_SplitRatio",
                    ''Gas'', "%1$s_Gas",
                    ''CGR'', "%1$s_CGR",
                    ''Condensate'', "%1$s_Condensate",
                    ''Water'', "%1$s_Water"
                )',
                zone, zone
            );
            zone_snippets := array_append(zone_snippets, zone_expr);
        END LOOP;

        -- Build CASE WHEN for well name mapping
        well_name_case := 'CASE "WellName"';
        mapping := item->'wellNameMap';
        IF mapping IS NOT NULL THEN
            FOR key IN SELECT jsonb_object_keys(mapping)
            LOOP
                well_name_case := well_name_case || format(' WHEN %L THEN %L', key, mapping->>key);
            END LOOP;
        END IF;
        well_name_case := well_name_case || ' ELSE "WellName" END';

        -- Final SQL
        sql := format($f$
            INSERT INTO "WellProductionCalculation" (
                "Date", "WellName", "ProductionZone",
                "FTHP", "THT", "ChokePercentage",
                "CoefficientGasA", "CoefficientGasB",
                "CoefficientCondA", "CoefficientCondB",
                "CoefficientWaterA", "CoefficientWaterB",
                "Qg", "FlowingHours",
                "WellProductionGas", "WellProductionCondensate", "WellProductionWater",
                "TotalUpTime", "FPSOUpTime", "Month",
                "Extras", "WellProductionZones"
            )
            SELECT
                "Date", %s, "ProductionZone",
                "FTHP", "THT", "ChokePercentage",
                "CoefficientGasA", "CoefficientGasB",
                "CoefficientCondA", "CoefficientCondB",
                "CoefficientWaterA", "CoefficientWaterB",
                "Qg", "FlowingHours",
                "WellProductionGas", "WellProductionCondensate", "WellProductionWater",
                "TotalUpTime", "FPSOUpTime", "Month",
                "Extras",
                jsonb_build_object(
                    %s
                )
            FROM %I;
        $f$, well_name_case, array_to_string(zone_snippets, ', '), table_name);

        EXECUTE sql;
        RAISE NOTICE 'Migrated from %', table_name;
    END LOOP;
END $$;
""";

            // The connection is closed only on success; if the command throws, it is left open.
            var createSchemaCommand = new NpgsqlCommand(sql, connection);
            // The whole DO block is a single command, so all 23 table copies must finish within
            // the command timeout, which is Npgsql's default of 30 seconds unless the connection
            // string sets another. No handler is attached to the connection's Notice event, so the
            // per-table RAISE NOTICE messages are not surfaced by this method.
            await connection.OpenAsync();
            await createSchemaCommand.ExecuteNonQueryAsync();
            // Closing hands the physical connection back to Npgsql's pool when pooling is on,
            // which is the Npgsql default.
            await connection.CloseAsync();

            // The logger is resolved only after the SQL has succeeded; an exception above leaves
            // the method before this line, so a failed run writes no completion message.
            serviceProvider.GetRequiredService<ILogger<WellProductionCalculationMigration>>().LogInformation("WellProductionCalculationMigration completed.");

            // Reaching this line always returns true; a failure is reported to the caller only as
            // an exception, never as false.
            return true;
        }
    }
}
