/*
 * Holds string keys and email subject lines for fault detection, plus a decimal constant of 100.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public class FaultDetectionConstants
{
    /// <summary>
    /// Each key uses nameof, so its value is exactly its own identifier, e.g. C1_MOLPCT equals
    /// "C1_MOLPCT"; renaming a constant therefore changes the string it yields.
    /// </summary>
    public const string C1_MOLPCT = nameof(C1_MOLPCT);
    public const string C2_MOLPCT = nameof(C2_MOLPCT);
    public const string C3_MOLPCT = nameof(C3_MOLPCT);
    public const string IC4_MOLPCT = nameof(IC4_MOLPCT);
    public const string NC4_MOLPCT = nameof(NC4_MOLPCT);
    public const string IC5_MOLPCT = nameof(IC5_MOLPCT);
    public const string NC5_MOLPCT = nameof(NC5_MOLPCT);
    public const string C6_MOLPCT = nameof(C6_MOLPCT);
    public const string NEOC5_MOLPCT = nameof(NEOC5_MOLPCT);
    public const string CO2_MOLPCT = nameof(CO2_MOLPCT);
    public const string FI2611 = nameof(FI2611);
    public const string FI2621 = nameof(FI2621);
    public const string FI2631 = nameof(FI2631);
    public const string QI2611_DENSITO = nameof(QI2611_DENSITO);
    public const string QI2621_DENSITO = nameof(QI2621_DENSITO);
    public const string QI2631_DENSITO = nameof(QI2631_DENSITO);
    /// <summary>
    /// Subject texts are literal strings, so they stay the same if these constant names change.
    /// </summary>
    public const string GasCompositionEventsSubject = "[Fault Detection] Gas Composition Event";
    public const string GasChromatographyAnomalyEventSubject = "[Fault Detection] Gas Chromatography Anomaly Event";
    public const string StreamDensitometerEventSubject = "[Fault Detection] Stream Densitometer Event";
    /// <summary>
    /// Declared as decimal, so arithmetic with it stays in decimal and needs no conversion from a
    /// floating-point type.
    /// </summary>
    public const decimal Percent100 = 100m;
}
