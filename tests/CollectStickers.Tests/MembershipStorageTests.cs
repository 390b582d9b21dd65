/*
 * Round-trips the membership entity model. Each test builds an object graph in one
 * MembershipStorage context, saves it, and reads it back in a second context, so the asserts see
 * what the database holds rather than objects still in memory. Both ends of the links are checked,
 * including the many-to-many link between users and roles.
 */
using System;
using System.Data;
using System.Linq;
using CollectStickers.Models;
using Xunit;

namespace CollectStickers.Tests
{
    public class MembershipStorageTests : TestDatabase
    {
        [Fact]
        public void AddedUserIsReadBackWithApplicationProfileMembershipAndRoles()
        {
            Guid userId = Guid.NewGuid();
            using (var db = new MembershipStorage())
            {
                var application = aspnet_Applications.Createaspnet_Applications("/", "/", Guid.NewGuid());
                var user = aspnet_Users.Createaspnet_Users(userId, "Alice", "alice", false, DateTime.Now);
                var role = aspnet_Roles.Createaspnet_Roles(Guid.NewGuid(), "Traders", "traders");
                var membership = aspnet_Membership.Createaspnet_Membership(userId, true);
                membership.Email = "alice@example.org";
                // Links are set on objects not yet in the context. Adding the application at the
                // end adds the whole connected graph, so the user, role, membership and profile
                // need no AddTo call of their own.
                user.aspnet_Applications = application;
                role.aspnet_Applications = application;
                application.aspnet_Membership.Add(membership);
                user.aspnet_Membership = membership;
                user.aspnet_Profile = aspnet_Profile.Createaspnet_Profile(userId, "Phone:S:0:3:", "123", new byte[0], DateTime.Now);
                user.aspnet_Roles.Add(role);
                db.AddToaspnet_Applications(application);
                db.SaveChanges();
            }

            using (var db = new MembershipStorage())
            {
                // Include loads each related entity in the same query, so the asserts below read
                // loaded navigation properties.
                var user = db.aspnet_Users.Include("aspnet_Applications").Include("aspnet_Profile")
                    .Include("aspnet_Membership").Include("aspnet_Roles").Single(u => u.UserId == userId);
                Assert.Equal("/", user.aspnet_Applications.ApplicationName);
                Assert.Equal("123", user.aspnet_Profile.PropertyValuesString);
                Assert.Equal("alice@example.org", user.aspnet_Membership.Email);
                Assert.Equal("Traders", user.aspnet_Roles.Single().RoleName);

                // The role side of the same many-to-many link must list Alice.
                var role = db.aspnet_Roles.Include("aspnet_Users").Single();
                Assert.Equal("Alice", role.aspnet_Users.Single().UserName);
                Assert.Single(db.aspnet_Applications.Include("aspnet_Users").Single().aspnet_Users);
            }
        }
        [Fact]
        public void AttachedEntitiesTakeTheirOwnKeyWithoutAChange()
        {
            using (var db = new MembershipStorage())
            {
                var user = aspnet_Users.Createaspnet_Users(Guid.NewGuid(), "Carl", "carl", false, DateTime.Now);
                var perUser = aspnet_PersonalizationPerUser.Createaspnet_PersonalizationPerUser(Guid.NewGuid(), new byte[0], DateTime.Now);
                // AttachTo puts both entities in the context as unchanged, and writing a key
                // property its own value must not mark either as modified.
                db.AttachTo("aspnet_Users", user);
                db.AttachTo("aspnet_PersonalizationPerUser", perUser);
                user.UserId = user.UserId;
                perUser.Id = perUser.Id;
                Assert.Empty(db.ObjectStateManager.GetObjectStateEntries(EntityState.Modified));
            }
        }
        [Fact]
        public void PersonalizationSchemaVersionsAndWebEventsAreStoredAndQueried()
        {
            using (var db = new MembershipStorage())
            {
                var application = aspnet_Applications.Createaspnet_Applications("/", "/", Guid.NewGuid());
                var user = aspnet_Users.Createaspnet_Users(Guid.NewGuid(), "Bob", "bob", false, DateTime.Now);
                var path = aspnet_Paths.Createaspnet_Paths(Guid.NewGuid());
                var perUser = aspnet_PersonalizationPerUser.Createaspnet_PersonalizationPerUser(Guid.NewGuid(), new byte[] { 1, 2 }, DateTime.Now);
                user.aspnet_Applications = application;
                application.aspnet_Paths.Add(path);
                perUser.aspnet_Paths = path;
                perUser.aspnet_Users = user;
                db.AddToaspnet_Applications(application);
                // The path is added on its own as well as through the application, and the
                // all-users row refers to it only by PathId.
                db.AddToaspnet_Paths(path);
                db.AddToaspnet_PersonalizationPerUser(perUser);
                db.AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers.Createaspnet_PersonalizationAllUsers(path.PathId));
                db.AddToaspnet_SchemaVersions(aspnet_SchemaVersions.Createaspnet_SchemaVersions("membership", "1", true));
                db.AddToaspnet_WebEvent_Events(aspnet_WebEvent_Events.Createaspnet_WebEvent_Events("e1", DateTime.UtcNow, DateTime.Now, "Start", 1, 1, 1001, 0, "host"));
                db.SaveChanges();
            }

            using (var db = new MembershipStorage())
            {
                // Only one per-user row may exist, so Single also checks that saving did not store
                // it twice.
                var perUser = db.aspnet_PersonalizationPerUser.Include("aspnet_Paths").Include("aspnet_Users").Single();
                Assert.Equal(new byte[] { 1, 2 }, perUser.PageSettings);
                Assert.Equal("Bob", perUser.aspnet_Users.UserName);
                Assert.Equal(perUser.aspnet_Paths.PathId, db.aspnet_PersonalizationAllUsers.Single().PathId);
                Assert.True(db.aspnet_SchemaVersions.Single().IsCurrentVersion);
                Assert.Equal(1001, db.aspnet_WebEvent_Events.Single().EventCode);
                // The fresh database holds no membership or profile rows because this test adds
                // none.
                Assert.Empty(db.aspnet_Membership);
                Assert.Empty(db.aspnet_Profile);
            }
        }
    }
}
