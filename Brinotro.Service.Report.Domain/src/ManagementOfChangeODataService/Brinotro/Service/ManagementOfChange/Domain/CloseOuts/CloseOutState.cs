/*
 * Two close-out outcomes: RevertOriginalState is 0, MadePermanentState 1.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts;

public enum CloseOutState
{
	RevertOriginalState,

	MadePermanentState
}
