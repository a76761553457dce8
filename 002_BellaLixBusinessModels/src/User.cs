/*
 * Plain record for a user with an ID, a user name, first and last names, and an int ContactType,
 * all starting empty or zero.
 */
namespace BellaLix.Business.Models
{
	// Table: User
	public class User
	{
		#region Public Variables

		public int UserID { get; set; }
		public string UserName { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public int ContactType { get; set; }
		#endregion Public Variables

		#region Constructors

		public User()
		{
			UserID = 0;
			UserName = "";
			FirstName = "";
			LastName = "";
			ContactType = 0;
		}

		#endregion Constructors
	}
}
