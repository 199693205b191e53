/*
 * Deserialization shape for subscription data: one Product that carries only an active flag.
 */
namespace CalvaVio.Forms.Data.Models
{
    [System.Serializable]
    public class GNSubscriptions
    {
        public Product Product { get; set; }
    }

    [System.Serializable]
    public class Product
    {
        public bool ProductIsActive { get; set; }
    }
}
