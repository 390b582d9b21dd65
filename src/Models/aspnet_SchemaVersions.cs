/*
 * Maps one schema-version row of the collectstikersModel1 model to an Entity Framework object. Its
 * key is made of two strings, Feature and CompatibleSchemaVersion, and it also has a required
 * IsCurrentVersion flag. The entity has no navigation properties. Every write goes through the
 * Changing hook, the change report, SetValidValue, the Changed report and the Changed hook.
 */
namespace CollectStickers.Models
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_SchemaVersions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_SchemaVersions : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_SchemaVersions object.
        /// </summary>
        /// <param name="feature">Initial value of the Feature property.</param>
        /// <param name="compatibleSchemaVersion">Initial value of the CompatibleSchemaVersion property.</param>
        /// <param name="isCurrentVersion">Initial value of the IsCurrentVersion property.</param>
        public static aspnet_SchemaVersions Createaspnet_SchemaVersions(global::System.String feature, global::System.String compatibleSchemaVersion, global::System.Boolean isCurrentVersion)
        {
            // All three columns are required, and a null key string passed in is refused by the
            // setter. A new instance starts with both key strings null, so the first assignment
            // always reports a change.
            aspnet_SchemaVersions aspnet_SchemaVersions = new aspnet_SchemaVersions();
            aspnet_SchemaVersions.Feature = feature;
            aspnet_SchemaVersions.CompatibleSchemaVersion = compatibleSchemaVersion;
            aspnet_SchemaVersions.IsCurrentVersion = isCurrentVersion;
            return aspnet_SchemaVersions;
        }

        #endregion

        #region Feature Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Feature
        {
            get
            {
                return _Feature;
            }
            set
            {
                // A null value never takes the early return and goes on to SetValidValue, which
                // refuses it. A non-null value equal to the current key returns without reporting.
                // For example, assigning the current Feature string again is a no-op, while
                // assigning null always throws.
                if (value != null && value == _Feature) return;
                this.OnFeatureChanging(value);
                this.ReportPropertyChanging("Feature");
                _Feature = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Feature");
                this.OnFeatureChanged();
            }
        }
        private global::System.String _Feature;
        partial void OnFeatureChanging(global::System.String value);
        partial void OnFeatureChanged();

        #endregion

        #region CompatibleSchemaVersion Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CompatibleSchemaVersion
        {
            get
            {
                return _CompatibleSchemaVersion;
            }
            set
            {
                // This is the same guard as Feature. Because the key is composite, a change to
                // either string changes the entity's identity.
                if (value != null && value == _CompatibleSchemaVersion) return;
                this.OnCompatibleSchemaVersionChanging(value);
                this.ReportPropertyChanging("CompatibleSchemaVersion");
                _CompatibleSchemaVersion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CompatibleSchemaVersion");
                this.OnCompatibleSchemaVersionChanged();
            }
        }
        private global::System.String _CompatibleSchemaVersion;
        partial void OnCompatibleSchemaVersionChanging(global::System.String value);
        partial void OnCompatibleSchemaVersionChanged();

        #endregion

        #region IsCurrentVersion Property
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsCurrentVersion
        {
            get
            {
                return _IsCurrentVersion;
            }
            set
            {
                this.OnIsCurrentVersionChanging(value);
                this.ReportPropertyChanging("IsCurrentVersion");
                // The bool setter has no equality guard. Writing false over false still raises
                // both reports and both hooks.
                _IsCurrentVersion = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCurrentVersion");
                this.OnIsCurrentVersionChanged();
            }
        }
        private global::System.Boolean _IsCurrentVersion;
        partial void OnIsCurrentVersionChanging(global::System.Boolean value);
        partial void OnIsCurrentVersionChanged();

        #endregion

    }
}
