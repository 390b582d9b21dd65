/*
 * Maps the ASP.NET membership, role, profile, personalization and web-event tables to Entity
 * Framework types through an object context. The context exposes one lazily built query per entity
 * set, plus one AddTo method per set that registers a new object for insertion. The assembly
 * attributes declare the foreign-key relationships that the entity navigation properties look up
 * by name. The applications entity raises change notifications around each property assignment. It
 * reaches its related membership, path, role and user rows through its relationship manager.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Me__Appli__145C0A3F", "aspnet_Applications", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Applications), "aspnet_Membership", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Membership))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Me__UserI__15502E78", "aspnet_Users", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Users), "aspnet_Membership", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CollectStickers.Models.aspnet_Membership))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Pa__Appli__45F365D3", "aspnet_Applications", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Applications), "aspnet_Paths", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Paths))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CollectStickers.Models.aspnet_Paths), "aspnet_PersonalizationPerUser", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_PersonalizationPerUser))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Pe__UserI__5070F446", "aspnet_Users", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CollectStickers.Models.aspnet_Users), "aspnet_PersonalizationPerUser", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_PersonalizationPerUser))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Pr__UserI__29572725", "aspnet_Users", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Users), "aspnet_Profile", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CollectStickers.Models.aspnet_Profile))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Applications), "aspnet_Roles", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Roles))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "FK__aspnet_Us__Appli__0425A276", "aspnet_Applications", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CollectStickers.Models.aspnet_Applications), "aspnet_Users", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Users))]
[assembly: EdmRelationshipAttribute("collectstikersModel1", "aspnet_UsersInRoles", "aspnet_Roles", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Roles), "aspnet_Users", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CollectStickers.Models.aspnet_Users))]

namespace CollectStickers.Models
{
    /// <summary>
    /// Every constructor passes collectstikersMembership2 as the default container name, which lets
    /// the bracketed entity-set names in the queries and the set names in AddObject resolve without
    /// a container prefix. The parameterless constructor reads the connection string of that name
    /// from the application configuration.
    /// </summary>
    public class MembershipStorage : ObjectContext
    {
        #region Constructors
        /// <summary>
        /// Initializes a new MembershipStorage object using the connection string named 'collectstikersMembership2' in the application configuration file.
        /// </summary>
        public MembershipStorage() : base("name=collectstikersMembership2", "collectstikersMembership2")
        {
        }

        /// <summary>
        /// Initialize a new MembershipStorage object.
        /// </summary>
        public MembershipStorage(string connectionString) : base(connectionString, "collectstikersMembership2")
        {
        }

        /// <summary>
        /// Initialize a new MembershipStorage object.
        /// </summary>
        public MembershipStorage(EntityConnection connection) : base(connection, "collectstikersMembership2")
        {
        }
        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Built on first access and then reused for the life of this context. The ObjectQuery
        /// itself holds no rows and queries the database each time it is enumerated.
        /// </summary>
        public ObjectQuery<aspnet_Applications> aspnet_Applications
        {
            get
            {
                // The null check is what makes the cache: the query object is created once per
                // context instance. Callers that compose LINQ over it get new query objects and do
                // not change this field.
                if ((this._aspnet_Applications == null))
                {
                    // The Entity SQL text names the entity set in brackets, resolved against the
                    // default container given to the constructor.
                    this._aspnet_Applications = base.CreateQuery<aspnet_Applications>("[aspnet_Applications]", new ObjectParameter[0]);
                }
                return this._aspnet_Applications;
            }
        }
        /// <summary>
        /// Backing cache for the applications query, null until the property is first read.
        /// </summary>
        private ObjectQuery<aspnet_Applications> _aspnet_Applications;

        /// <summary>
        /// Same lazy pattern over the membership entity set. GetAllUsers reads the approval flag
        /// and e-mail through each user's navigation property rather than through this query.
        /// </summary>
        public ObjectQuery<aspnet_Membership> aspnet_Membership
        {
            get
            {
                if ((this._aspnet_Membership == null))
                {
                    this._aspnet_Membership = base.CreateQuery<aspnet_Membership>("[aspnet_Membership]", new ObjectParameter[0]);
                }
                return this._aspnet_Membership;
            }
        }
        private ObjectQuery<aspnet_Membership> _aspnet_Membership;

        /// <summary>
        /// Lazily built query over path rows. Per the relationship attributes, each path belongs to
        /// exactly one application and may have many per-user personalization rows.
        /// </summary>
        public ObjectQuery<aspnet_Paths> aspnet_Paths
        {
            get
            {
                if ((this._aspnet_Paths == null))
                {
                    this._aspnet_Paths = base.CreateQuery<aspnet_Paths>("[aspnet_Paths]", new ObjectParameter[0]);
                }
                return this._aspnet_Paths;
            }
        }
        private ObjectQuery<aspnet_Paths> _aspnet_Paths;

        /// <summary>
        /// Lazily built query over shared personalization rows. No relationship attribute involves
        /// this set, so it is queried on its own.
        /// </summary>
        public ObjectQuery<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get
            {
                if ((this._aspnet_PersonalizationAllUsers == null))
                {
                    this._aspnet_PersonalizationAllUsers = base.CreateQuery<aspnet_PersonalizationAllUsers>("[aspnet_PersonalizationAllUsers]", new ObjectParameter[0]);
                }
                return this._aspnet_PersonalizationAllUsers;
            }
        }
        private ObjectQuery<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;

        /// <summary>
        /// Per-user personalization rows relate to zero or one path and to zero or one user, so
        /// either navigation may be empty.
        /// </summary>
        public ObjectQuery<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                if ((this._aspnet_PersonalizationPerUser == null))
                {
                    this._aspnet_PersonalizationPerUser = base.CreateQuery<aspnet_PersonalizationPerUser>("[aspnet_PersonalizationPerUser]", new ObjectParameter[0]);
                }
                return this._aspnet_PersonalizationPerUser;
            }
        }
        private ObjectQuery<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;

        /// <summary>
        /// Profile rows are what GetAllUsers decodes. Each user has zero or one profile, and its
        /// PropertyNames and PropertyValuesString columns carry the colon-separated layout and the
        /// packed values.
        /// </summary>
        public ObjectQuery<aspnet_Profile> aspnet_Profile
        {
            get
            {
                if ((this._aspnet_Profile == null))
                {
                    this._aspnet_Profile = base.CreateQuery<aspnet_Profile>("[aspnet_Profile]", new ObjectParameter[0]);
                }
                return this._aspnet_Profile;
            }
        }
        private ObjectQuery<aspnet_Profile> _aspnet_Profile;

        /// <summary>
        /// Roles belong to one application and link to users through the many-to-many
        /// aspnet_UsersInRoles relationship, which has no entity set of its own here.
        /// </summary>
        public ObjectQuery<aspnet_Roles> aspnet_Roles
        {
            get
            {
                if ((this._aspnet_Roles == null))
                {
                    this._aspnet_Roles = base.CreateQuery<aspnet_Roles>("[aspnet_Roles]", new ObjectParameter[0]);
                }
                return this._aspnet_Roles;
            }
        }
        private ObjectQuery<aspnet_Roles> _aspnet_Roles;

        /// <summary>
        /// Lazily built query over the schema version rows; this set takes part in no declared
        /// relationship.
        /// </summary>
        public ObjectQuery<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get
            {
                if ((this._aspnet_SchemaVersions == null))
                {
                    this._aspnet_SchemaVersions = base.CreateQuery<aspnet_SchemaVersions>("[aspnet_SchemaVersions]", new ObjectParameter[0]);
                }
                return this._aspnet_SchemaVersions;
            }
        }
        private ObjectQuery<aspnet_SchemaVersions> _aspnet_SchemaVersions;

        /// <summary>
        /// The users set is where GetAllUsers starts. Each user belongs to one application and has
        /// at most one membership row and one profile row.
        /// </summary>
        public ObjectQuery<aspnet_Users> aspnet_Users
        {
            get
            {
                if ((this._aspnet_Users == null))
                {
                    this._aspnet_Users = base.CreateQuery<aspnet_Users>("[aspnet_Users]", new ObjectParameter[0]);
                }
                return this._aspnet_Users;
            }
        }
        private ObjectQuery<aspnet_Users> _aspnet_Users;

        /// <summary>
        /// Lazily built query over logged web events; like the schema versions, it stands alone
        /// with no declared relationship.
        /// </summary>
        public ObjectQuery<aspnet_WebEvent_Events> aspnet_WebEvent_Events
        {
            get
            {
                if ((this._aspnet_WebEvent_Events == null))
                {
                    this._aspnet_WebEvent_Events = base.CreateQuery<aspnet_WebEvent_Events>("[aspnet_WebEvent_Events]", new ObjectParameter[0]);
                }
                return this._aspnet_WebEvent_Events;
            }
        }
        private ObjectQuery<aspnet_WebEvent_Events> _aspnet_WebEvent_Events;
        #endregion

        #region AddTo Methods

        /// <summary>
        /// Adds a new object to the aspnet_Applications entity set.
        /// </summary>
        public void AddToaspnet_Applications(aspnet_Applications aspnet_Applications)
        {
            // AddObject only attaches the entity in the Added state, and nothing reaches the
            // database until SaveChanges is called on this context. The set name string ties the
            // object to the applications entity set of the default container.
            base.AddObject("aspnet_Applications", aspnet_Applications);
        }

        /// <summary>
        /// Adds a new object to the aspnet_Membership entity set.
        /// </summary>
        public void AddToaspnet_Membership(aspnet_Membership aspnet_Membership)
        {
            // Registers a membership object for insertion. Per the relationship attributes, it
            // needs one application and one user to fill its foreign keys.
            base.AddObject("aspnet_Membership", aspnet_Membership);
        }

        /// <summary>
        /// Adds a new object to the aspnet_Paths entity set.
        /// </summary>
        public void AddToaspnet_Paths(aspnet_Paths aspnet_Paths)
        {
            // A new path needs an owning application, since the path-to-application relationship
            // has multiplicity one on the application side.
            base.AddObject("aspnet_Paths", aspnet_Paths);
        }

        /// <summary>
        /// Adds a new object to the aspnet_PersonalizationAllUsers entity set.
        /// </summary>
        public void AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers)
        {
            // Shared personalization rows can be added without linking any other entity, as no
            // declared relationship involves them.
            base.AddObject("aspnet_PersonalizationAllUsers", aspnet_PersonalizationAllUsers);
        }

        /// <summary>
        /// Adds a new object to the aspnet_PersonalizationPerUser entity set.
        /// </summary>
        public void AddToaspnet_PersonalizationPerUser(aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser)
        {
            // Per-user personalization rows may be added with or without a path and a user,
            // because both ends are zero-or-one.
            base.AddObject("aspnet_PersonalizationPerUser", aspnet_PersonalizationPerUser);
        }

        /// <summary>
        /// Adds a new object to the aspnet_Profile entity set.
        /// </summary>
        public void AddToaspnet_Profile(aspnet_Profile aspnet_Profile)
        {
            // A profile row needs its user. A second profile for the same user would break the
            // zero-or-one multiplicity on the profile end.
            base.AddObject("aspnet_Profile", aspnet_Profile);
        }

        /// <summary>
        /// Adds a new object to the aspnet_Roles entity set.
        /// </summary>
        public void AddToaspnet_Roles(aspnet_Roles aspnet_Roles)
        {
            // A new role needs one owning application. Its user links go through the
            // aspnet_UsersInRoles relationship, not through a separate AddTo method.
            base.AddObject("aspnet_Roles", aspnet_Roles);
        }

        /// <summary>
        /// Adds a new object to the aspnet_SchemaVersions entity set.
        /// </summary>
        public void AddToaspnet_SchemaVersions(aspnet_SchemaVersions aspnet_SchemaVersions)
        {
            // Registers a schema version row for insertion on the next save.
            base.AddObject("aspnet_SchemaVersions", aspnet_SchemaVersions);
        }

        /// <summary>
        /// Adds a new object to the aspnet_Users entity set.
        /// </summary>
        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            // A new user needs one owning application. Membership and profile rows for that user
            // are added through their own AddTo methods.
            base.AddObject("aspnet_Users", aspnet_Users);
        }

        /// <summary>
        /// Adds a new object to the aspnet_WebEvent_Events entity set.
        /// </summary>
        public void AddToaspnet_WebEvent_Events(aspnet_WebEvent_Events aspnet_WebEvent_Events)
        {
            // Registers a web event row for insertion; nothing links it to other entities in this
            // model.
            base.AddObject("aspnet_WebEvent_Events", aspnet_WebEvent_Events);
        }

        #endregion
    }


    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Applications : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static aspnet_Applications Createaspnet_Applications(string applicationName, string loweredApplicationName, System.Guid applicationId)
        {
            // Sets only the three non-nullable properties. Description stays null, and the entity
            // belongs to no context until it is passed to AddToaspnet_Applications.
            aspnet_Applications aspnet_Applications = new aspnet_Applications();
            // Each assignment goes through the property setter, so a null name raises an exception
            // here rather than at save time.
            aspnet_Applications.ApplicationName = applicationName;
            aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            aspnet_Applications.ApplicationId = applicationId;
            return aspnet_Applications;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// Application name, required. The setter runs the changing hook, tells the change tracker,
        /// validates, stores, reports the change and runs the changed hook. This order lets the
        /// tracker capture the original value before the field is overwritten.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                this.OnApplicationNameChanging(value);
                this.ReportPropertyChanging("ApplicationName");
                // SetValidValue with false rejects null, because the column is declared
                // non-nullable.
                this._ApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ApplicationName");
                this.OnApplicationNameChanged();
            }
        }
        private string _ApplicationName;
        /// <summary>
        /// Partial hooks let another part of this partial class validate or react to changes; if
        /// none implements them, the calls do nothing.
        /// </summary>
        partial void OnApplicationNameChanging(string value);
        partial void OnApplicationNameChanged();

        /// <summary>
        /// Lowercased form of the name. Nothing here derives it from ApplicationName, so callers
        /// supply both, as the factory method does.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LoweredApplicationName
        {
            get
            {
                return this._LoweredApplicationName;
            }
            set
            {
                this.OnLoweredApplicationNameChanging(value);
                this.ReportPropertyChanging("LoweredApplicationName");
                // Also non-nullable, so null is rejected here just as it is for ApplicationName.
                this._LoweredApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredApplicationName");
                this.OnLoweredApplicationNameChanged();
            }
        }
        private string _LoweredApplicationName;
        partial void OnLoweredApplicationNameChanging(string value);
        partial void OnLoweredApplicationNameChanged();

        /// <summary>
        /// ApplicationId is the entity key and the only key property on this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return this._ApplicationId;
            }
            set
            {
                // Assigning the current value returns before any notification, so rewriting an
                // unchanged key reports no key change to the change tracker.
                if (this._ApplicationId == value) return;
                this.OnApplicationIdChanging(value);
                this.ReportPropertyChanging("ApplicationId");
                // The Guid overload takes no null flag, since a Guid cannot be null.
                this._ApplicationId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
                this.OnApplicationIdChanged();
            }
        }
        private global::System.Guid _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Guid value);
        partial void OnApplicationIdChanged();

        /// <summary>
        /// Description is the only property here that accepts null, as the true flag in its setter
        /// shows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation to this application's membership rows. The getter asks the relationship
        /// manager for the collection keyed by the qualified relationship name, which must match
        /// the name declared in the assembly attributes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Me__Appli__145C0A3F", "aspnet_Membership")]
        public EntityCollection<aspnet_Membership> aspnet_Membership
        {
            get
            {
                // The qualified name is the model namespace plus the relationship name; the second
                // argument names the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("collectstikersModel1.FK__aspnet_Me__Appli__145C0A3F", "aspnet_Membership");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place; only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("collectstikersModel1.FK__aspnet_Me__Appli__145C0A3F", "aspnet_Membership", value);
                }
            }
        }

        /// <summary>
        /// Paths of this application, one-to-many, reached by the same lookup pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Pa__Appli__45F365D3", "aspnet_Paths")]
        public EntityCollection<aspnet_Paths> aspnet_Paths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pa__Appli__45F365D3", "aspnet_Paths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pa__Appli__45F365D3", "aspnet_Paths", value);
                }
            }
        }

        /// <summary>
        /// Roles of this application, reached the same way through their own relationship name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Ro__Appli__32E0915F", "aspnet_Roles")]
        public EntityCollection<aspnet_Roles> aspnet_Roles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Roles", value);
                }
            }
        }

        /// <summary>
        /// Users of this application. Through other relationships, each user also links to
        /// membership, profile, role and per-user personalization rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Us__Appli__0425A276", "aspnet_Users")]
        public EntityCollection<aspnet_Users> aspnet_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("collectstikersModel1.FK__aspnet_Us__Appli__0425A276", "aspnet_Users");
            }
            set
            {
                // As above, null leaves the relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("collectstikersModel1.FK__aspnet_Us__Appli__0425A276", "aspnet_Users", value);
                }
            }
        }
        #endregion
    }
}
