/*
 * Maps one per-user row of the collectstikersModel1 model to an Entity Framework object: a Guid
 * key, a required byte-array PageSettings and a required LastUpdatedDate, plus references to one
 * aspnet_Paths and one aspnet_Users entity. Every scalar setter follows the same order: the
 * Changing hook runs, the change is reported to the base EntityObject, the field is stored, the
 * change is reported again, and then the Changed hook runs. Navigation properties keep no fields
 * of their own. They read and write through the RelationshipManager, so the relationship state
 * lives in the object context rather than in this class.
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
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_PersonalizationPerUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_PersonalizationPerUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_PersonalizationPerUser object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationPerUser Createaspnet_PersonalizationPerUser(global::System.Guid id, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // Only the three non-nullable scalars are taken. Each one goes through its public
            // setter, so the hooks and change reports run here too. On a new instance Id is
            // Guid.Empty, so passing Guid.Empty for id returns early in the setter and raises no
            // events. Neither navigation reference is set here.
            aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser = new aspnet_PersonalizationPerUser();
            aspnet_PersonalizationPerUser.Id = id;
            aspnet_PersonalizationPerUser.PageSettings = pageSettings;
            aspnet_PersonalizationPerUser.LastUpdatedDate = lastUpdatedDate;
            return aspnet_PersonalizationPerUser;
        }

        #endregion

        #region Id Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Writing the key's current value returns before anything is reported. Because of
                // this, re-assigning the same Id to a tracked entity does not go through
                // ReportPropertyChanging for a key member, which Entity Framework refuses once the
                // key is fixed.
                if (_Id == value) return;
                this.OnIdChanging(value);
                this.ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
                this.OnIdChanged();
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// These partial hooks have no body in this class. If no other part of the partial class
        /// implements them, they and their calls disappear, so they cost nothing unless used.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        #endregion

        #region PageSettings Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] PageSettings
        {
            get
            {
                // The byte array is read through StructuralObject.GetValidValue, not returned
                // straight from the field as the Guid and DateTime values are.
                return StructuralObject.GetValidValue(_PageSettings);
            }
            set
            {
                this.OnPageSettingsChanging(value);
                this.ReportPropertyChanging("PageSettings");
                // The false argument marks the column as non-nullable, so a null array is refused
                // here, after the Changing report has already been raised.
                _PageSettings = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageSettings");
                this.OnPageSettingsChanged();
            }
        }
        private global::System.Byte[] _PageSettings;
        partial void OnPageSettingsChanging(global::System.Byte[] value);
        partial void OnPageSettingsChanged();

        #endregion

        #region LastUpdatedDate Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                // Unlike Id, this setter has no equality check. Assigning the same DateTime still
                // runs both hooks and both change reports.
                this.OnLastUpdatedDateChanging(value);
                this.ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdatedDate");
                this.OnLastUpdatedDateChanged();
            }
        }
        private global::System.DateTime _LastUpdatedDate;
        partial void OnLastUpdatedDateChanging(global::System.DateTime value);
        partial void OnLastUpdatedDateChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths")]
        public aspnet_Paths aspnet_Paths
        {
            get
            {
                // Returns the Value of the reference for this association role. If the related
                // entity is not loaded, this returns null, and the association can still exist in
                // the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<aspnet_Paths> aspnet_PathsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths");
            }
            set
            {
                // Assigning null is ignored and the existing reference stays in place. A non-null
                // reference is attached with InitializeRelatedReference instead of being replaced.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("collectstikersModel1.FK__aspnet_Pe__PathI__4F7CD00D", "aspnet_Paths", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Pe__UserI__5070F446", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            get
            {
                // The association named here is the same one used by
                // aspnet_Users.aspnet_PersonalizationPerUser. Setting this reference and adding to
                // that collection both edit one relationship, seen from its two ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pe__UserI__5070F446", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pe__UserI__5070F446", "aspnet_Users").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pe__UserI__5070F446", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pe__UserI__5070F446", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
