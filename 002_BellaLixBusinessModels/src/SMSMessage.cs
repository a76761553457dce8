/*
 * Carries the fields of one SMS send request: credentials, Recepient, SenderID, message text and
 * two int settings, FlashMessage and GWID.
 */
namespace BellaLix.Business.Models
{
    public class SMSMessage
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Recepient { get; set; }
        public string SenderID { get; set; }
        public string Message { get; set; }
        public int FlashMessage { get; set; }
        public int GWID { get; set; }

        /// <summary>
        /// Every string starts empty and both ints start at 0.
        /// </summary>
        public SMSMessage()
        {
            Username = "";
            Password = "";
            Recepient = "";
            SenderID = "";
            Message = "";
            FlashMessage = 0;
            GWID = 0;
        }
    }
}
