/*
 * Secondary cause codes; the zero default is W1, and no member means undefined.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentDetailSecondaryCause
{
    W1, W2, W3,
    O1, O2, O3, O4, O5, O6,
    R1, R2, R3, R4,
    P1, P2, P3, P4, P5, P6, P7, P8,
    E1, E2, E3, E4
}
