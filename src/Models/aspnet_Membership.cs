/*
 * Entity Framework entity mapped to the aspnet_Membership type of the collectstikersModel1 model,
 * keyed by UserId and carrying the e-mail and the approval flag. Each setter brackets its
 * assignment with ReportPropertyChanging and ReportPropertyChanged so the object state manager can
 * track the change.
 */
namespace CollectStickers.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// The membership row of a user: only the columns that the site reads. Password, salt and
    /// dates are kept by the membership provider in the same table.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_Membership")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Membership : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new aspnet_Membership object.
        /// </summary>
        public static aspnet_Membership Createaspnet_Membership(global::System.Guid userId, global::System.Boolean isApproved)
        {
            // The factory sets only the two non-nullable properties; Email stays null until
            // assigned.
            aspnet_Membership aspnet_Membership = new aspnet_Membership();
            aspnet_Membership.UserId = userId;
            aspnet_Membership.IsApproved = isApproved;
            return aspnet_Membership;
        }

        #endregion

        #region Primitive Properties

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
                // Assigning the key it already holds returns before any change is reported, so
                // re-setting the same UserId on a tracked entity does nothing.
                if (_UserId == value) return;
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                // The true argument lets null through, matching IsNullable=true;
                // StructuralObject.SetValidValue rejects null when that flag is false.
                _Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsApproved
        {
            get
            {
                return _IsApproved;
            }
            set
            {
                // Unlike UserId there is no equality check, so setting the same value is still
                // reported as a change.
                this.ReportPropertyChanging("IsApproved");
                _IsApproved = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsApproved");
            }
        }
        private global::System.Boolean _IsApproved;

        #endregion
    }
}
