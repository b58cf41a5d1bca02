/*
 * An exception that carries its message together with a status code and an error code, which
 * default to 400 and Unknown when omitted.
 */
using Brinotro.Core.Domain.ErrorCodes;

namespace Brinotro.Core.Domain.Exceptions;

public class BrinotroException:Exception
{
	public BrinotroException(string message, int statuscode = 400, BrinotroErrorCode brinotroErrorCode = BrinotroErrorCode.Unknown) : base(message)
	{
		StatusCode = statuscode;
		BrinotroErrorCode = brinotroErrorCode;
	}

	public virtual int StatusCode { get;}

	public virtual BrinotroErrorCode BrinotroErrorCode { get; }
}
