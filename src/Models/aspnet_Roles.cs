/*
 * Maps one role row of the collectstikersModel1 model to an Entity Framework object. It has a Guid
 * key, required RoleName and LoweredRoleName strings and an optional Description. Each role points
 * to a single aspnet_Applications entity and has a many-to-many collection of aspnet_Users through
 * the aspnet_UsersInRoles association. Scalar writes pass through the Changing hook, the change
 * report, SetValidValue, the Changed report and the Changed hook, in that order. Related entities
 * are stored in the RelationshipManager, not in fields of this class.
 */
namespace CollectStickers.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_Roles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Roles : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Roles object.
        /// </summary>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        /// <param name="loweredRoleName">Initial value of the LoweredRoleName property.</param>
        public static aspnet_Roles Createaspnet_Roles(global::System.Guid roleId, global::System.String roleName, global::System.String loweredRoleName)
        {
            // Only the columns marked non-nullable are parameters. Description stays null, and
            // both the application reference and the user collection start empty.
            aspnet_Roles aspnet_Roles = new aspnet_Roles();
            aspnet_Roles.RoleId = roleId;
            aspnet_Roles.RoleName = roleName;
            aspnet_Roles.LoweredRoleName = loweredRoleName;
            return aspnet_Roles;
        }

        #endregion

        #region RoleId Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // When the same key is assigned again, the setter returns before any key-change
                // report. Without this check, even a no-op write to a tracked entity's key would
                // go through Entity Framework's key-change path.
                if (_RoleId == value) return;
                this.OnRoleIdChanging(value);
                this.ReportPropertyChanging("RoleId");
                _RoleId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RoleId");
                this.OnRoleIdChanged();
            }
        }
        private global::System.Guid _RoleId;
        partial void OnRoleIdChanging(global::System.Guid value);
        partial void OnRoleIdChanged();

        #endregion

        #region RoleName Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                this.OnRoleNameChanging(value);
                this.ReportPropertyChanging("RoleName");
                // RoleName is declared non-nullable, so passing false makes a null fail here.
                // Compare Description below, which passes true and accepts null.
                _RoleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RoleName");
                this.OnRoleNameChanged();
            }
        }
        private global::System.String _RoleName;
        partial void OnRoleNameChanging(global::System.String value);
        partial void OnRoleNameChanged();

        #endregion

        #region LoweredRoleName Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredRoleName
        {
            get
            {
                return _LoweredRoleName;
            }
            set
            {
                this.OnLoweredRoleNameChanging(value);
                this.ReportPropertyChanging("LoweredRoleName");
                // LoweredRoleName is stored exactly as given. Nothing here derives it from
                // RoleName, so code that renames a role has to set both properties itself.
                _LoweredRoleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredRoleName");
                this.OnLoweredRoleNameChanged();
            }
        }
        private global::System.String _LoweredRoleName;
        partial void OnLoweredRoleNameChanging(global::System.String value);
        partial void OnLoweredRoleNameChanged();

        #endregion

        #region Description Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                // Description is the only nullable column on this entity, so null is stored and
                // reported like any other value.
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications")]
        public aspnet_Applications aspnet_Applications
        {
            get
            {
                // Returns the related application, or null if that reference has not been loaded
                // into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<aspnet_Applications> aspnet_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications");
            }
            set
            {
                // Null is ignored so the existing reference object is not lost. A non-null
                // reference is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("collectstikersModel1.FK__aspnet_Ro__Appli__32E0915F", "aspnet_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "aspnet_UsersInRoles", "aspnet_Users")]
        public EntityCollection<aspnet_Users> aspnet_Users
        {
            get
            {
                // The collection comes from the RelationshipManager for the aspnet_UsersInRoles
                // association. aspnet_Users.aspnet_Roles reads the same association from the other
                // end, so adding a user here and adding this role there describe the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("collectstikersModel1.aspnet_UsersInRoles", "aspnet_Users");
            }
            set
            {
                // A null assignment leaves the current collection in place. A non-null collection
                // is attached through InitializeRelatedCollection instead of replacing the
                // property's backing state.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("collectstikersModel1.aspnet_UsersInRoles", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
