/*
 * Carries just an integer id and a name, nothing more.
 */
namespace KendoUIMvcApplication1.Models
{
    public class Second
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
