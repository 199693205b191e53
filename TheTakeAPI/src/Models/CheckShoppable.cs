/*
 * Result of the shoppable check: a success flag plus the matched media id and name.
 */
namespace TheTakeAPI.Models
{
    public class CheckShoppable
    {
        public bool Success { get; set; }

        public long MediaId { get; set; }

        public string MediaName { get; set; } 
    }
}
