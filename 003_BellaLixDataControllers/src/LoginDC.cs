/*
 * Checks a user name and password through usp_AuthenticateUser and copies the returned row's
 * contact fields into a User object.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System.Data;
using System.Data.SqlClient;

namespace BellaLix.Data.Controllers
{
    public class LoginDC
    {
        public User AuthenticateUser(string UserName, string Password)
        {
            User user1 = new User();
            SqlParameter[] param = new SqlParameter[2];
            param[0] = SQLModHelper.CreateParameter("@UserName", SqlDbType.VarChar, 50, ParameterDirection.Input, UserName);
            // The password goes through Cryptography.Encrypt before it is sent, so the procedure
            // receives the encrypted form, not the plain text.
            param[1] = SQLModHelper.CreateParameter("@Password", SqlDbType.VarChar, 100, ParameterDirection.Input, Cryptography.Encrypt(Password));

            SqlDataReader dr;
            dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_AuthenticateUser", param);
            // If nothing matches, user1 stays a freshly constructed User with none of these fields
            // set. If several rows come back, each overwrites the one before and the last wins. A
            // User is returned in every case, never null.
            while (dr.Read())
            {
                user1.UserID = Common.ToInt(dr["ContactID"]);
                user1.UserName = Common.ToString(dr["ContactUsername"]);
                user1.FirstName = Common.ToString(dr["ContactFirstName"]);
                user1.LastName = Common.ToString(dr["ContactLastName"]);
                user1.ContactType = Common.ToInt(dr["ContactType"]);
            }
            dr.Close();
            return user1;
        }
    }
}
