/*
 * Holds an integer id and a name, with no behavior.
 */
namespace KendoUIMvcApplication1.Models
{
    public class First
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
