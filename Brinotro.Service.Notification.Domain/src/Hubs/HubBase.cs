/*
 * Authorized base hub that puts each connection in a group named after its user. On connect, every
 * claim whose type is a URI gets a copy under its last path segment, and a "upn" segment is
 * renamed to the unique name claim type. The connection then joins the group named by the
 * lowercased unique name, or the default group. On disconnect it leaves that same group.
 */
using System.Security.Claims;
using Brinotro.Service.Notification.Domain.Constants;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;

namespace Brinotro.Service.Notification.Domain.Hubs;

[Authorize]
public abstract class HubBase : Hub
{
    public override async Task OnConnectedAsync()
    {
        // create unique_name claim from azure ad
        if (Context.User?.Identity?.IsAuthenticated ?? false)
        {
            var claims = Context.User.Claims
                .Select(x =>
                {
                    // For example, a type ending in "/claims/upn" gives "upn", and a type ending
                    // in "/name" gives "name".
                    var type = x.Type.Split('/').Last();

                    if (type == "upn" && type != x.Type) 
                    {
                        type = Constant.UniqueName;
                    }

                    // Types without '/' come back unchanged, map to null and are dropped by the
                    // Where, so only URI-typed claims are copied.
                    return type != x.Type ? new Claim(type, x.Value) : default;
                })
                .Where(x => x != default)
                .ToList();

            Context.User.AddIdentity(new ClaimsIdentity(claims));
        }

        var claimUniqueName = Context.User.Claims
            .Where(x => x.Type == Constant.UniqueName)
            .FirstOrDefault();

        // If several unique name claims exist, the first one in claim order wins. Connections
        // without one all share the default group.
        await Groups.AddToGroupAsync(Context.ConnectionId, claimUniqueName?.Value.ToLower() ?? Constant.DefaultGroup);

        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var claimUniqueName = Context.User.Claims
            .Where(x => x.Type == Constant.UniqueName)
            .FirstOrDefault();

        await Groups.RemoveFromGroupAsync(Context.ConnectionId, claimUniqueName?.Value.ToLower() ?? Constant.DefaultGroup);

        await base.OnDisconnectedAsync(exception);
    }
}
