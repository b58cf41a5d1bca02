// OData context of the user service (the generated container is not in the sources): the sets User,
// UserActivity and Role under the service root, with the service model the EPRF code queries, so no
// $metadata request is needed. Properties the service sends beyond this model are accepted and ignored.
using Microsoft.OData.Client;

namespace UserODataService.Default
{
    public class Container : DataServiceContext
    {
        /// <summary>
        /// The base constructor fixes the protocol at V4; the name and type resolvers set below
        /// translate every entity type name in both directions, so they must be in place before any
        /// query runs.
        /// </summary>
        public Container(System.Uri serviceRoot) : base(serviceRoot, ODataProtocolVersion.V4)
        {
            // ResolveNameFromType strips the client prefix, so
            // UserODataService.Brinotro.Service.User.Domain.Users.User is sent as
            // Brinotro.Service.User.Domain.Users.User, the name the model declares.
            this.ResolveName = this.ResolveNameFromType;
            this.ResolveType = this.ResolveTypeFromName;
            // UseJson() takes its model from LoadServiceModel, so this delegate has to be assigned
            // before the next call.
            this.Format.LoadServiceModel = () => ServiceModel;
            this.Format.UseJson();
        }

        protected System.Type ResolveTypeFromName(string typeName)
        {
            // Maps a server type name back to a client class by swapping the server namespace for
            // the client one, trying the Users schema before the Roles one; a name that matches
            // neither yields null.
            return this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Users", "UserODataService.Brinotro.Service.User.Domain.Users")
                ?? this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Roles", "UserODataService.Brinotro.Service.User.Domain.Roles");
        }

        protected string ResolveNameFromType(System.Type clientType)
        {
            const string prefix = "UserODataService.";
            // Types outside the UserODataService namespace get null instead of a server name.
            return clientType.Namespace.StartsWith(prefix, System.StringComparison.Ordinal)
                ? clientType.FullName.Substring(prefix.Length)
                : null;
        }

        /// <summary>
        /// Parsed once per process when Container is first used; Edmx is a compile-time constant,
        /// so it is available even though it is declared below. Invalid XML or CSDL here fails the
        /// type's initialization, and every Container construction then throws.
        /// </summary>
        private static readonly Microsoft.OData.Edm.IEdmModel ServiceModel = Microsoft.OData.Edm.Csdl.CsdlReader.Parse(System.Xml.XmlReader.Create(new System.IO.StringReader(Edmx)));

        /// <summary>
        /// Each entity set is named after its entity type, and each key is the Id property,
        /// matching the Key attributes on the client classes.
        /// </summary>
        private const string Edmx = @"<edmx:Edmx Version=""4.0"" xmlns:edmx=""http://docs.oasis-open.org/odata/ns/edmx"">
  <edmx:DataServices>
    <Schema Namespace=""Brinotro.Service.User.Domain.Users"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""User"" OpenType=""true"">
        <Key><PropertyRef Name=""Id"" /></Key>
        <Property Name=""Id"" Type=""Edm.Guid"" Nullable=""false"" />
        <Property Name=""Email"" Type=""Edm.String"" />
        <Property Name=""Name"" Type=""Edm.String"" />
        <Property Name=""Department"" Type=""Edm.String"" />
        <Property Name=""Position"" Type=""Edm.String"" />
      </EntityType>
      <EntityType Name=""UserActivity"" OpenType=""true"">
        <Key><PropertyRef Name=""Id"" /></Key>
        <Property Name=""Id"" Type=""Edm.Int64"" Nullable=""false"" />
        <Property Name=""Username"" Type=""Edm.String"" />
        <Property Name=""Site"" Type=""Edm.String"" />
        <Property Name=""IpAddress"" Type=""Edm.String"" />
        <Property Name=""CreatedDateTime"" Type=""Edm.DateTimeOffset"" Nullable=""false"" />
        <Property Name=""ActivityType"" Type=""Brinotro.Service.User.Domain.Users.ActivityType"" Nullable=""false"" />
        <Property Name=""xmin"" Type=""Edm.Int64"" Nullable=""false"" />
        <NavigationProperty Name=""User"" Type=""Brinotro.Service.User.Domain.Users.User"" />
      </EntityType>
      <EnumType Name=""ActivityType"">
        <Member Name=""Login"" Value=""0"" />
        <Member Name=""Logout"" Value=""1"" />
      </EnumType>
    </Schema>
    <Schema Namespace=""Brinotro.Service.User.Domain.Roles"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityType Name=""Role"" OpenType=""true"">
        <Key><PropertyRef Name=""Id"" /></Key>
        <Property Name=""Id"" Type=""Edm.Guid"" Nullable=""false"" />
      </EntityType>
    </Schema>
    <Schema Namespace=""Default"" xmlns=""http://docs.oasis-open.org/odata/ns/edm"">
      <EntityContainer Name=""Container"">
        <EntitySet Name=""User"" EntityType=""Brinotro.Service.User.Domain.Users.User"" />
        <EntitySet Name=""UserActivity"" EntityType=""Brinotro.Service.User.Domain.Users.UserActivity"" />
        <EntitySet Name=""Role"" EntityType=""Brinotro.Service.User.Domain.Roles.Role"" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>";
    }
}
