/*
 * Pairs an int Item1 with a string Item2; no behaviour.
 */
namespace BraraTra.melteRia.Model
{
    public class Return_Item
    {
        public int Item1 { get; set; }
        public string Item2 { get; set; }

        public Return_Item()
        { }
    }
}
