/*
 * Holds an integer id, a name and two further integer ids.
 */
namespace KendoUIMvcApplication1.Models
{
    public class BusinessObject
    {
        public int Id {get;set;}
        public string Name { get; set; }
        public int FirstId { get; set; }
        public int SecondId { get; set; }
    }
}
