/*
 * Plain record for a raw material process: an ID, a name, a description and an active flag.
 */
namespace BellaLix.Business.Models
{
    public class RMProcess
    {
        #region Public Variables

        public int RMProcessID { get; set; }
        public string RMProcessName { get; set; }
        public string RMProcessDescription { get; set; }
        public bool RMProcessActive { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// A new process starts inactive (false), and its strings start empty rather than null.
        /// </summary>
        public RMProcess()
        {
            RMProcessID = 0;
            RMProcessName = "";
            RMProcessDescription = "";
            RMProcessActive = false;
        }

        #endregion Constructors
    }
}
