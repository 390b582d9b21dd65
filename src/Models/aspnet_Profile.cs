/*
 * Maps one profile row of the collectstikersModel1 model to an Entity Framework object. The row is
 * keyed by a UserId Guid and holds required PropertyNames, PropertyValuesString,
 * PropertyValuesBinary and LastUpdatedDate columns, plus a reference to one aspnet_Users entity.
 * Scalar setters call the Changing hook, report the change, store through
 * StructuralObject.SetValidValue, report again and then call the Changed hook. Only the key setter
 * skips all of this when the value is unchanged. The user reference is held by the
 * RelationshipManager under an association that aspnet_Users.aspnet_Profile also uses.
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
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_Profile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Profile : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Profile object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="propertyNames">Initial value of the PropertyNames property.</param>
        /// <param name="propertyValuesString">Initial value of the PropertyValuesString property.</param>
        /// <param name="propertyValuesBinary">Initial value of the PropertyValuesBinary property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_Profile Createaspnet_Profile(global::System.Guid userId, global::System.String propertyNames, global::System.String propertyValuesString, global::System.Byte[] propertyValuesBinary, global::System.DateTime lastUpdatedDate)
        {
            // All five columns are non-nullable, so the factory demands every one of them, and a
            // null string or array fails in its setter. No user reference is attached, and UserId
            // here sets only the key column.
            aspnet_Profile aspnet_Profile = new aspnet_Profile();
            aspnet_Profile.UserId = userId;
            aspnet_Profile.PropertyNames = propertyNames;
            aspnet_Profile.PropertyValuesString = propertyValuesString;
            aspnet_Profile.PropertyValuesBinary = propertyValuesBinary;
            aspnet_Profile.LastUpdatedDate = lastUpdatedDate;
            return aspnet_Profile;
        }

        #endregion

        #region UserId Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // The Guid is compared by value. Equal values leave before the key-change report,
                // so repeating the current key is harmless while a different key on a tracked
                // entity goes through the full change path.
                if (_UserId == value) return;
                this.OnUserIdChanging(value);
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
                this.OnUserIdChanged();
            }
        }
        private global::System.Guid _UserId;
        /// <summary>
        /// These are optional partial extension points. Without an implementation in another part
        /// of the class, the calls above compile to nothing.
        /// </summary>
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();

        #endregion

        #region PropertyNames Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PropertyNames
        {
            get
            {
                return _PropertyNames;
            }
            set
            {
                // There is no equality guard here. Each assignment, even of the same string, runs
                // the Changing and Changed hooks and both reports.
                this.OnPropertyNamesChanging(value);
                this.ReportPropertyChanging("PropertyNames");
                // Passing false declares the string non-nullable, so a null is refused. An empty
                // string is not null and is stored as given.
                _PropertyNames = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyNames");
                this.OnPropertyNamesChanged();
            }
        }
        private global::System.String _PropertyNames;
        partial void OnPropertyNamesChanging(global::System.String value);
        partial void OnPropertyNamesChanged();

        #endregion

        #region PropertyValuesString Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PropertyValuesString
        {
            get
            {
                return _PropertyValuesString;
            }
            set
            {
                this.OnPropertyValuesStringChanging(value);
                this.ReportPropertyChanging("PropertyValuesString");
                // PropertyValuesString is stored with the same non-nullable rule as PropertyNames.
                // The two strings are set independently, and nothing in this class parses or
                // checks one against the other.
                _PropertyValuesString = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyValuesString");
                this.OnPropertyValuesStringChanged();
            }
        }
        private global::System.String _PropertyValuesString;
        partial void OnPropertyValuesStringChanging(global::System.String value);
        partial void OnPropertyValuesStringChanged();

        #endregion

        #region PropertyValuesBinary Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] PropertyValuesBinary
        {
            get
            {
                // The binary values are read through StructuralObject.GetValidValue, not returned
                // directly from the field.
                return StructuralObject.GetValidValue(_PropertyValuesBinary);
            }
            set
            {
                this.OnPropertyValuesBinaryChanging(value);
                this.ReportPropertyChanging("PropertyValuesBinary");
                // A null array is refused because of the false argument. An empty array is
                // accepted.
                _PropertyValuesBinary = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyValuesBinary");
                this.OnPropertyValuesBinaryChanged();
            }
        }
        private global::System.Byte[] _PropertyValuesBinary;
        partial void OnPropertyValuesBinaryChanging(global::System.Byte[] value);
        partial void OnPropertyValuesBinaryChanged();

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
                this.OnLastUpdatedDateChanging(value);
                this.ReportPropertyChanging("LastUpdatedDate");
                // No range check is applied to the DateTime. Any value is accepted and reported as
                // changed.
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
        [EdmRelationshipNavigationPropertyAttribute("collectstikersModel1", "FK__aspnet_Pr__UserI__29572725", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            get
            {
                // Reads the user through the association whose name also appears on
                // aspnet_Users.aspnet_Profile. Both properties therefore describe the same link,
                // and a change made on either side shows on the other once the object context
                // fixes up the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pr__UserI__29572725", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pr__UserI__29572725", "aspnet_Users").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pr__UserI__29572725", "aspnet_Users");
            }
            set
            {
                // A null assignment does nothing, so the current EntityReference is kept. Only a
                // non-null reference is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("collectstikersModel1.FK__aspnet_Pr__UserI__29572725", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
