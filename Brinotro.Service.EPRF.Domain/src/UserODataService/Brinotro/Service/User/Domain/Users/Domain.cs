using Microsoft.OData.Client;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    [Microsoft.OData.Client.Key(nameof(Id))]
    public class UserActivity : BaseEntityType
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Username;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Site;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _IpAddress;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private System.DateTimeOffset _CreatedDateTime;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private ActivityType _ActivityType;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private User _User;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static UserActivity CreateUserActivity(long ID, System.DateTimeOffset createdDateTime, ActivityType activityType, long xmin)
        {
            UserActivity userActivity = new UserActivity();
            userActivity.Id = ID;
            userActivity.CreatedDateTime = createdDateTime;
            userActivity.ActivityType = activityType;
            userActivity.xmin = xmin;
            return userActivity;
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Site
        {
            get
            {
                return this._Site;
            }
            set
            {
                this._Site = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string IpAddress
        {
            get
            {
                return this._IpAddress;
            }
            set
            {
                this._IpAddress = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public System.DateTimeOffset CreatedDateTime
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public ActivityType ActivityType
        {
            get
            {
                return this._ActivityType;
            }
            set
            {
                this._ActivityType = value;
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public User User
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
    }

    public static class ExtensionMethods
    {
        public static UserSingle ByKey(
            this global::Microsoft.OData.Client.DataServiceQuery<User> _source, IDictionary<string, object> keys)
        {
            return new UserSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static UserSingle ByKey(
            this global::Microsoft.OData.Client.DataServiceQuery<User> _source, Guid id)
        {
            IDictionary<string, object> keys = new Dictionary<string, object>
            {
                { "Id", id }
            };

            return global::UserODataService.Brinotro.Service.User.Domain.Users.ExtensionMethods.ByKey(_source, keys);
        }

        public static UserActivitySingle ByKey(
            this global::Microsoft.OData.Client.DataServiceQuery<UserActivity> _source, IDictionary<string, object> keys)
        {
            return new UserActivitySingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static UserActivitySingle ByKey(
            this global::Microsoft.OData.Client.DataServiceQuery<UserActivity> _source, long id)
        {
            IDictionary<string, object> keys = new Dictionary<string, object>
            {
                { "Id", id }
            };

            return global::UserODataService.Brinotro.Service.User.Domain.Users.ExtensionMethods.ByKey(_source, keys);
        }

    }
}
