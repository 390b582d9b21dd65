/*
 * Checks the user list that GetAllUsers builds from the membership tables and the profile strings,
 * over six users the constructor adds to one application.
 */
using System;
using System.Linq;
using CollectStickers.Models;
using Xunit;

namespace CollectStickers.Tests
{
    public class MembershipExtentionsTests : TestDatabase
    {
        /// <summary>
        /// Each test gets these six users in its own fresh database: two named root and root2, one
        /// without a profile, one with an unreadable profile and two readable ones.
        /// </summary>
        public MembershipExtentionsTests()
        {
            using (var db = new MembershipStorage())
            {
                var application = aspnet_Applications.Createaspnet_Applications("/", "/", Guid.NewGuid());
                db.AddToaspnet_Applications(application);
                AddUser(application, "root", "Phone:S:0:1:", "1");
                AddUser(application, "root2", "Phone:S:0:1:", "2");
                AddUser(application, "nobody", null, null);
                // Values are sliced by start and length: from 12345678901, Phone 0:5 gives 12345
                // and Icq 5:6 gives 678901.
                AddUser(application, "carol", "Phone:S:0:5:Icq:S:5:6:", "12345678901");
                // zero is not a number, so this profile cannot be read.
                AddUser(application, "dave", "Phone:S:zero:5:", "12345");
                // Phone asks for 50 characters of a two-character value and is skipped, while Icq
                // 0:2 gives 42.
                AddUser(application, "erin", "Phone:S:0:50:Icq:S:0:2:", "42");
                db.SaveChanges();
            }
        }

        private static void AddUser(aspnet_Applications application, string name, string propertyNames, string values)
        {
            Guid id = Guid.NewGuid();
            var user = aspnet_Users.Createaspnet_Users(id, name, name, false, DateTime.Now);
            var membership = aspnet_Membership.Createaspnet_Membership(id, true);
            membership.Email = name + "@example.org";
            application.aspnet_Users.Add(user);
            application.aspnet_Membership.Add(membership);
            // The membership row shares the user's key id, and so does the profile.
            user.aspnet_Membership = membership;
            if (propertyNames != null)
                user.aspnet_Profile = aspnet_Profile.Createaspnet_Profile(id, propertyNames, values, new byte[0], DateTime.Now);
        }

        [Fact]
        public void GetAllUsersLeavesOutRootUsersWithoutProfileAndUnreadableProfiles()
        {
            using (var db = new MembershipStorage())
            {
                Assert.Equal(new[] { "carol", "erin" }, db.GetAllUsers().Select(u => u.UserName).OrderBy(n => n));
            }
        }

        [Fact]
        public void GetAllUsersReadsPhoneAndIcqAndSkipsSlicesOutsideTheValues()
        {
            using (var db = new MembershipStorage())
            {
                var users = db.GetAllUsers();
                var carol = users.Single(u => u.UserName == "carol");
                Assert.Equal("12345", carol.Phone);
                Assert.Equal("678901", carol.Icq);
                Assert.Equal("carol@example.org", carol.Email);
                Assert.True(carol.IsActive);
                var erin = users.Single(u => u.UserName == "erin");
                Assert.Null(erin.Phone);
                Assert.Equal("42", erin.Icq);
            }
        }
    }
}
