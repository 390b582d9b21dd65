/*
 * Builds a list of user presentations from the ASP.NET membership tables. One query pulls each
 * user's name, approval flag, e-mail and raw profile strings. Each profile is then decoded into a
 * name-to-value map and turned into a presentation object. Users with no profile property names,
 * or whose profile fails to decode, are left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Web.Security;

using System.Web.Profile;

namespace CollectStickers.Models
{
    public static class MembershipExtentions
    {
        public static List<UserPresentation> GetAllUsers(this MembershipStorage context)
        {
            List<UserPresentation> result = new List<UserPresentation>();
            // Users named root or root2 are filtered out in the query itself, so they never reach
            // the profile decoding.
            var query = from user in context.aspnet_Users
                            .Include("aspnet_Profile").Include("aspnet_Membership")
                         where user.UserName != "root" && user.UserName != "root2"
                        select new 
                        {
                            userName = user.UserName,
                            isActive = user.aspnet_Membership.IsApproved,
                            email = user.aspnet_Membership.Email,
                            userId = user.UserId,
                            profileProperties = user.aspnet_Profile.PropertyNames,
                            profileValues = user.aspnet_Profile.PropertyValuesString,
                        };

            // ToList runs the database query once here, and the decoding below works on the loaded
            // rows in memory.
            var all=query.ToList();

            // select the users!
            foreach (var user in all)
            {
                if (user.profileProperties != null)
                {

                    // PropertyNames holds colon-separated entries. For Phone:S:0:7:Icq:S:7:5: the
                    // split yields nine entries, the last one empty, so two properties are read.
                    Dictionary<string, string> props = GetProfileProperties(user.profileProperties.Split(':'),
                             user.profileValues);
                    UserPresentation u = GetUserPresentation(props);
                    // A null presentation means the profile string could not be parsed, and that
                    // user is skipped.
                    if (u != null)
                    {
                        u.IsActive = user.isActive;
                        u.UserName = user.userName;
                        u.Email = user.email;
                        result.Add(u);
                    }
                }
            }

            return result;
        }

        private static Dictionary<string, string> GetProfileProperties(string[] names, string values)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            if ((names != null) && (values != null))
            {
                // Each property is described by four entries: name, type, start index and length.
                // Only string-serialized ("S") values are taken from the values string.

                try
                {
                    // Integer division drops any incomplete trailing group, such as the empty
                    // entry left by a final colon.
                    for (int index = 0; index < names.Length / 4; ++index)
                    {
                        string name = names[index * 4];
                        int startIndex = int.Parse(names[index * 4 + 2], System.Globalization.CultureInfo.InvariantCulture);
                        int length = int.Parse(names[index * 4 + 3], System.Globalization.CultureInfo.InvariantCulture);
                        // With values 555123498765, Phone at 0 with length 7 gives 5551234, and
                        // Icq at 7 with length 5 gives 98765. Zero-length or out-of-range entries
                        // are skipped, and a repeated name keeps its last value.
                        if (names[index * 4 + 1] == "S" && startIndex >= 0 && length > 0 && values.Length >= startIndex + length)
                        {
                            result[name] = values.Substring(startIndex, length);
                        }
                    }
                }
                catch
                {
                    // Any parse failure discards every property already read for this user, so the
                    // caller sees null rather than a partial map.
                    result = null;
                }
            }
            return result;
        }

        private static UserPresentation GetUserPresentation(Dictionary<string, string> profileProperties)
        {
            UserPresentation result=null;
            // Keys missing from the map leave the matching presentation properties at their
            // defaults. UserId here is read from the profile, not from the users table.
            if (profileProperties != null)
            {
                result = new UserPresentation();
                if (profileProperties.ContainsKey("Phone")) result.Phone = profileProperties["Phone"];
                if (profileProperties.ContainsKey("Icq")) result.Icq = profileProperties["Icq"];
                if (profileProperties.ContainsKey("UserId")) result.UserId = profileProperties["UserId"];
            }
            return result;
        }
    }
}
