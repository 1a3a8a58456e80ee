/*
 * Holds a user's id and two name strings. The setters go through SetValue, so listeners hear only
 * of real changes, while the three-argument constructor writes the fields directly and raises no
 * events.
 */
using System.Web;

namespace KendoUIMvcApplication1.Models
{
    public class User : BaseModel
    {
        private int id = 0;
        private string firstName;
        private string secondName;

        public User()
        {
        }

        public User(int id, string firstName, string secondName)
        {
            this.id = id;
            this.firstName = firstName;
            this.secondName = secondName;
        }

        public int Id
        {
            get { return id; }
            // Setting Id from 3 to 3 leaves it as is and fires nothing.
            set { SetValue(ref id, value, "Id"); }
        }

        public string FirstName
        {
            get { return firstName; }
            set { SetValue(ref firstName, value, "FirstName"); }
        }

        public string SecondName
        {
            get { return secondName; }
            set { SetValue(ref secondName, value, "SecondName"); }
        }
    }
}
