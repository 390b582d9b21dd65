// Stand-in (stubs/) for ASP.NET's SqlMembershipProvider, which needs SQL Server; see the README.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.EntityClient;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Web.Security;

namespace CollectStickers.Stubs
{
    /// <summary>
    /// A MembershipProvider over the aspnet_Applications, aspnet_Users and aspnet_Membership tables of
    /// the SQLite database behind the Entity Framework connection string named by connectionStringName,
    /// the one that MembershipStorage reads. Users get Guid keys; passwords are stored salted and
    /// hashed. Only the members that the site calls are implemented; the others throw.
    /// </summary>
    public class SQLiteMembershipProvider : MembershipProvider
    {
        private string connectionString;
        private int minRequiredPasswordLength;

        public override string ApplicationName { get; set; }

        public override int MinRequiredPasswordLength
        {
            get { return minRequiredPasswordLength; }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            ApplicationName = config["applicationName"] ?? "/";
            // Without a configured value the minimum length is 6 here, where SqlMembershipProvider
            // defaults to 7; other config attributes are ignored, where SqlMembershipProvider
            // throws on unrecognized ones.
            minRequiredPasswordLength = Convert.ToInt32(config["minRequiredPasswordLength"] ?? "6");
            string entityConnection = ConfigurationManager.ConnectionStrings[config["connectionStringName"]].ConnectionString;
            connectionString = new EntityConnectionStringBuilder(entityConnection).ProviderConnectionString;
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            // Only length is checked and no ValidatingPassword event is raised;
            // SqlMembershipProvider also requires non-alphanumeric characters (one by default),
            // raises that event and stores passwordQuestion and passwordAnswer, which this stub
            // ignores.
            if (password == null || password.Length < minRequiredPasswordLength)
            {
                status = MembershipCreateStatus.InvalidPassword;
                return null;
            }
            if (GetUser(username, false) != null)
            {
                status = MembershipCreateStatus.DuplicateUserName;
                return null;
            }

            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                Guid applicationId = GetApplicationId(connection);
                Guid userId = providerUserKey is Guid ? (Guid)providerUserKey : Guid.NewGuid();
                string salt = NewSalt();
                Command(connection, "INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate) VALUES (@p0, @p1, @p2, @p3, 0, @p4)",
                    applicationId, userId, username, username.ToLowerInvariant(), DateTime.Now).ExecuteNonQuery();
                Command(connection, "INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordSalt, Email, IsApproved, CreateDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    applicationId, userId, Hash(password, salt), salt, email, isApproved, DateTime.Now).ExecuteNonQuery();
                transaction.Commit();
            }
            status = MembershipCreateStatus.Success;
            return GetUser(username, false);
        }

        public override bool ValidateUser(string username, string password)
        {
            using (var connection = Open())
            using (var reader = Command(connection, "SELECT m.Password, m.PasswordSalt" + FromUserByName, ApplicationName.ToLowerInvariant(), username.ToLowerInvariant()).ExecuteReader())
            {
                // Approval and lockout are not checked and failed attempts are not counted, unlike
                // SqlMembershipProvider, which returns false for unapproved or locked-out users.
                return reader.Read() && reader.GetString(0) == Hash(password, reader.GetString(1));
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            // A too-short new password gives false here, where SqlMembershipProvider throws
            // ArgumentException.
            if (newPassword.Length < minRequiredPasswordLength || !ValidateUser(username, oldPassword))
                return false;

            using (var connection = Open())
            {
                string salt = NewSalt();
                return Command(connection, "UPDATE aspnet_Membership SET Password = @p2, PasswordSalt = @p3 WHERE UserId IN (SELECT m.UserId" + FromUserByName + ")",
                    ApplicationName.ToLowerInvariant(), username.ToLowerInvariant(), Hash(newPassword, salt), salt).ExecuteNonQuery() == 1;
            }
        }

        /// <summary>
        /// userIsOnline is ignored, unlike SqlMembershipProvider, which updates the last-activity
        /// date when it is true.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            using (var connection = Open())
            using (var reader = Command(connection, "SELECT u.UserId, u.UserName, m.Email, m.IsApproved, m.CreateDate, u.LastActivityDate" + FromUserByName,
                ApplicationName.ToLowerInvariant(), username.ToLowerInvariant()).ExecuteReader())
            {
                if (!reader.Read())
                    return null;
                return new MembershipUser(Name, reader.GetString(1), reader.GetGuid(0), reader.IsDBNull(2) ? null : reader.GetString(2),
                    null, null, reader.GetBoolean(3), false, reader.GetDateTime(4), DateTime.MinValue, reader.GetDateTime(5), DateTime.MinValue, DateTime.MinValue);
            }
        }

        private const string FromUserByName = " FROM aspnet_Membership m JOIN aspnet_Users u ON u.UserId = m.UserId" +
            " JOIN aspnet_Applications a ON a.ApplicationId = u.ApplicationId WHERE a.LoweredApplicationName = @p0 AND u.LoweredUserName = @p1";

        private SQLiteConnection Open()
        {
            var connection = new SQLiteConnection(connectionString);
            connection.Open();
            return connection;
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, params object[] values)
        {
            var command = new SQLiteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>
        /// The id of this provider's application, whose row is added the first time it is needed.
        /// </summary>
        private Guid GetApplicationId(SQLiteConnection connection)
        {
            object id = Command(connection, "SELECT ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = @p0",
                ApplicationName.ToLowerInvariant()).ExecuteScalar();
            if (id != null)
                return (Guid)id;

            Guid applicationId = Guid.NewGuid();
            Command(connection, "INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (@p0, @p1, @p2)",
                ApplicationName, ApplicationName.ToLowerInvariant(), applicationId).ExecuteNonQuery();
            return applicationId;
        }

        private static string NewSalt()
        {
            byte[] salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }

        private static string Hash(string password, string salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, Convert.FromBase64String(salt), 10000))
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
        }

        #region Not called by the site

        public override bool EnablePasswordRetrieval { get { throw new NotSupportedException(); } }
        public override bool EnablePasswordReset { get { throw new NotSupportedException(); } }
        public override bool RequiresQuestionAndAnswer { get { throw new NotSupportedException(); } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        public override bool RequiresUniqueEmail { get { throw new NotSupportedException(); } }
        public override MembershipPasswordFormat PasswordFormat { get { throw new NotSupportedException(); } }
        public override int MinRequiredNonAlphanumericCharacters { get { throw new NotSupportedException(); } }
        public override string PasswordStrengthRegularExpression { get { throw new NotSupportedException(); } }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        #endregion
    }
}
