/*
 * Entity Framework entity mapped to the aspnet_Paths type of the collectstikersModel1 model; its
 * one property is the PathId key, whose changes are reported through ReportPropertyChanging and
 * ReportPropertyChanged.
 */
namespace CollectStickers.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// A personalization path: only its key, the other end of the application and per-user
    /// personalization relationships.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_Paths")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Paths : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new aspnet_Paths object.
        /// </summary>
        public static aspnet_Paths Createaspnet_Paths(global::System.Guid pathId)
        {
            // A new path gets its key from the caller; nothing here generates one.
            aspnet_Paths aspnet_Paths = new aspnet_Paths();
            aspnet_Paths.PathId = pathId;
            return aspnet_Paths;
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
                // Re-assigning the current key returns early, so no change is reported and a
                // tracked entity keeps its state.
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
