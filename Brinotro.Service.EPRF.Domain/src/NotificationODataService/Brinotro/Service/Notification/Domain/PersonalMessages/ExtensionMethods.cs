/*
 * Adds key lookups to OData client queries over messages and personal messages. Each ByKey call
 * turns key values into an OData key segment with the client serializer, appends it to the query's
 * path, and wraps the result in a single-entity query bound to the same context. The Guid
 * overloads build a one-entry key dictionary under "Id" and then do exactly what the dictionary
 * overloads do, so the two paths stay in step.
 */
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;

namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages
{
    public static class ExtensionMethods
    {
        public static global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> _source, global::System.Guid id)
        {

            // The key name must match the entity's key property; the Guid is formatted by the
            // serializer, not by ToString here.
            global::System.Collections.Generic.IDictionary<string, object> _keys = new global::System.Collections.Generic.Dictionary<string, object>{
                {"Id", id}
            };

            // Only a URL path is built here; no request goes to the service until the returned
            // single query is executed.
            return new global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _keys)));
        }

        /// <summary>
        /// Lets callers supply their own key names and values, such as for composite keys; the
        /// dictionary is passed unchanged to the serializer.
        /// </summary>
        public static global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> _source, global::System.Collections.Generic.IDictionary<string, object> _keys)
        {
            return new global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _keys)));
        }

        public static global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _source, global::System.Guid id)
        {
            global::System.Collections.Generic.IDictionary<string, object> _keys = new global::System.Collections.Generic.Dictionary<string, object>{
                {"Id", id}
            };

            return new global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _keys)));
        }

        public static global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _source, global::System.Collections.Generic.IDictionary<string, object> _keys)
        {
            return new global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, _keys)));
        }
    }
}
