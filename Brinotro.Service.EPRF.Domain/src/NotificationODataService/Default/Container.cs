using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Text;
using Microsoft.OData.Client;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace NotificationODataService.Default
{
    public class Container : global::Microsoft.OData.Client.DataServiceContext
    {
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public Container(global::System.Uri serviceRoot) : 
                this(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4)
        {
        }
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public Container(global::System.Uri serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion protocolVersion) : 
                base(serviceRoot, protocolVersion)
        {
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            this.Format.LoadServiceModel = GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        protected global::System.Type ResolveTypeFromName(string typeName)
        {
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.Notification.Domain.PersonalMessages", "NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            resolvedType = this.DefaultResolveType(typeName, "Default", "NotificationODataService.Default");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            return null;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        protected string ResolveNameFromType(global::System.Type clientType)
        {
            if (clientType.Namespace.Equals("NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages", global::System.StringComparison.Ordinal))
            {
                return "Brinotro.Service.Notification.Domain.PersonalMessages." + clientType.Name;
            }
            if (clientType.Namespace.Equals("NotificationODataService.Default", global::System.StringComparison.Ordinal))
            {
                return "Default." + clientType.Name;
            }
            return null;
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> Message
        {
            get
            {
                if ((this._Message == null))
                {
                    this._Message = base.CreateQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>("Message");
                }
                return this._Message;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> _Message;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessage
        {
            get
            {
                if ((this._PersonalMessage == null))
                {
                    this._PersonalMessage = base.CreateQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>("PersonalMessage");
                }
                return this._PersonalMessage;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _PersonalMessage;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual void AddToMessage(global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message message)
        {
            base.AddObject("Message", message);
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual void AddToPersonalMessage(global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage personalMessage)
        {
            base.AddObject("PersonalMessage", personalMessage);
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private abstract class GeneratedEdmModel
        {
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            private const string filePath = "NotificationODataServiceCsdl.xml";

            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();

            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel;
            }

            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                using (global::System.Xml.XmlReader reader = CreateXmlReader())
                {
                    global::System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel model;
                    if (global::Microsoft.OData.Edm.Csdl.CsdlReader.TryParse(reader, false, out model, out errors))
                    {
                        return model;
                    }
                    global::System.Text.StringBuilder errorMessageBuilder = new global::System.Text.StringBuilder();
                    foreach (global::Microsoft.OData.Edm.Validation.EdmError error in errors)
                    {
                        errorMessageBuilder.Append(error.ErrorMessage);
                        errorMessageBuilder.Append("; ");
                    }
                    throw new global::System.InvalidOperationException(errorMessageBuilder.ToString());
                }
            }

            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }

            [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
            private static global::System.Xml.XmlReader CreateXmlReader()
            {
                try
                {
                    global::System.Reflection.Assembly assembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                    string resourceName = global::System.Linq.Enumerable.Single(assembly.GetManifestResourceNames(), (str) => str.EndsWith(filePath));
                    return global::System.Xml.XmlReader.Create(new global::System.IO.StreamReader(assembly.GetManifestResourceStream(resourceName)));
                }
                catch (global::System.Xml.XmlException e)
                {
                    throw new global::System.Xml.XmlException("Failed to create an XmlReader from the stream. Check if the resource exists.", e);
                }
            }
        }
    }
}
