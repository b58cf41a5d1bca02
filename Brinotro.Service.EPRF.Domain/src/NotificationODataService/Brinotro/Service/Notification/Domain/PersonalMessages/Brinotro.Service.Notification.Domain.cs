using Microsoft.OData.Client;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;

using System.Text.Json;

namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages
{
    public class MessageDetail
    {
        public string? Link { get; set; }
    }

    [Microsoft.OData.Client.Key("Id")]
    public class Message : BaseEntityType
    {
        [IgnoreClientProperty]
        public MessageDetail? MessageDetail
        {
            get => Extra != null ? JsonSerializer.Deserialize<MessageDetail>(Extra) : null;
            set => Extra = JsonSerializer.Serialize(value);
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Guid _Id;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private string _Subject;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private string _Content;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private string _Extra;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Collections.ObjectModel.Collection<string> _Users = new System.Collections.ObjectModel.Collection<string>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.DateTimeOffset _CreatedDateTime;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private string _CreatedBy;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private long _xmin;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Collections.ObjectModel.Collection<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _PersonalMessages = 
                new System.Collections.ObjectModel.Collection<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public static Message CreateMessage(System.Guid ID, System.DateTimeOffset createdDateTime, long xmin)
        {
            Message message = new Message();
            message.Id = ID;
            message.CreatedDateTime = createdDateTime;
            message.xmin = xmin;
            return message;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="Id is required.")]
        public virtual System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                this._Subject = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual string Extra
        {
            get
            {
                return this._Extra;
            }
            set
            {
                this._Extra = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual System.Collections.ObjectModel.Collection<string> Users
        {
            get
            {
                return this._Users;
            }
            set
            {
                this._Users = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="CreatedDateTime is required.")]
        public virtual System.DateTimeOffset CreatedDateTime
        {
            get
            {
                return this._CreatedDateTime;
            }
            set
            {
                this._CreatedDateTime = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="xmin is required.")]
        public virtual long xmin
        {
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual System.Collections.ObjectModel.Collection<NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessages
        {
            get
            {
                return this._PersonalMessages;
            }
            set
            {
                this._PersonalMessages = value;
            }
        }
    }

    public class MessageSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _PersonalMessages;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public MessageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new MessageSingle object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public MessageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new MessageSingle object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public MessageSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> query) : 
                base(query)
        {
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessages
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._PersonalMessages == null))
                {
                    this._PersonalMessages = this.Context.CreateQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>(this.GetPath("PersonalMessages"));
                }
                return this._PersonalMessages;
            }
        }
    }

    public class PersonalMessageSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle _Message;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public PersonalMessageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new PersonalMessageSingle object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public PersonalMessageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new PersonalMessageSingle object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public PersonalMessageSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> query) : 
                base(query)
        {
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle Message
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Message == null))
                {
                    this._Message = new NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageSingle(this.Context, this.GetPath("Message"));
                }
                return this._Message;
            }
        }
    }

    [Microsoft.OData.Client.Key("Id")]
    public class PersonalMessage : BaseEntityType
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Guid _Id;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Nullable<System.Guid> _MessageId;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private string _User;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.DateTimeOffset _CreatedDateTime;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private System.Nullable<System.DateTimeOffset> _ReadDateTime;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageStatus _Status;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private long _xmin;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        private NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message _Message;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public static PersonalMessage CreatePersonalMessage(System.Guid ID, System.DateTimeOffset createdDateTime, NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageStatus status, long xmin)
        {
            PersonalMessage personalMessage = new PersonalMessage();
            personalMessage.Id = ID;
            personalMessage.CreatedDateTime = createdDateTime;
            personalMessage.Status = status;
            personalMessage.xmin = xmin;
            return personalMessage;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="Id is required.")]
        public virtual System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual System.Nullable<System.Guid> MessageId
        {
            get
            {
                return this._MessageId;
            }
            set
            {
                this._MessageId = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual string User
        {
            get
            {
                return this._User;
            }
            set
            {
                this._User = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="CreatedDateTime is required.")]
        public virtual System.DateTimeOffset CreatedDateTime
        {
            get
            {
                return this._CreatedDateTime;
            }
            set
            {
                this._CreatedDateTime = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual System.Nullable<System.DateTimeOffset> ReadDateTime
        {
            get
            {
                return this._ReadDateTime;
            }
            set
            {
                this._ReadDateTime = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="Status is required.")]
        public virtual NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        [Required(ErrorMessage="xmin is required.")]
        public virtual long xmin
        {
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "#VersionNumber#")]
        public virtual NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
            }
        }
    }
}
