/*
 * Holds a point rule: a name, an integer value, a point count, a double ValuePrice and an integer
 * IsApply flag.
 */
namespace Model
{
    public class A_POINT
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }
        public int Point { get; set; }
        public double ValuePrice { get; set; }
        public int IsApply { get; set; }
    }
}
