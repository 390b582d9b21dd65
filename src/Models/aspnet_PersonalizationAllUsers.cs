/*
 * Entity Framework entity mapped to the aspnet_PersonalizationAllUsers type of the
 * collectstikersModel1 model; its key is a PathId Guid, set through the factory or the
 * change-reporting setter.
 */
namespace CollectStickers.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// The shared personalization of a path: only its key.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_PersonalizationAllUsers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_PersonalizationAllUsers : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new aspnet_PersonalizationAllUsers object.
        /// </summary>
        public static aspnet_PersonalizationAllUsers Createaspnet_PersonalizationAllUsers(global::System.Guid pathId)
        {
            // The caller supplies the key; the factory sets nothing else.
            aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers = new aspnet_PersonalizationAllUsers();
            aspnet_PersonalizationAllUsers.PathId = pathId;
            return aspnet_PersonalizationAllUsers;
        }

        #endregion

        #region PathId Property

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                // An equal value returns before ReportPropertyChanging, so no change notification
                // is recorded for it.
                if (_PathId == value) return;
                this.ReportPropertyChanging("PathId");
                _PathId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PathId");
            }
        }
        private global::System.Guid _PathId;

        #endregion
    }
}
