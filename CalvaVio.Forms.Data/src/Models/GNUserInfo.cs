/*
 * Plain serializable profile record. SetGNUserInfo copies its FirstName, LastName and CustomerGuid
 * when they are non-empty.
 */
namespace CalvaVio.Forms.Data.Models
{
    [System.Serializable]
    public class GnUserInfo
    {
        public string EMailAddress { get; set; }
        public string FirstName { get; set; }
        public long? Gender { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public string CustomerGuid { get; set; }
    }
}
