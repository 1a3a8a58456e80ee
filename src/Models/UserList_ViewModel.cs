/*
 * Provides a view model with a text value and a list of five sample users, filled in the
 * constructor, whose two properties notify through SetValue when replaced.
 */
using System.Collections.Generic;
using System.Web;

namespace KendoUIMvcApplication1.Models
{
    public class UserList_ViewModel : BaseModel
    {
        private string someString = "This is a string value...";
        private List<User> userList = new List<User>();

        public UserList_ViewModel()
        {
            userList.AddRange(new List<User>()
            {
                new User(1, "User 1 First", "User 1 Second"),
                new User(2, "User 2 First", "User 2 Second"),
                new User(3, "User 3 First", "User 3 Second"),
                new User(4, "User 4 First", "User 4 Second"),
                new User(5, "User 5 First", "User 5 Second")
            });
        }

        public string SomeString
        {
            get { return someString; }
            set { SetValue(ref someString, value, "SomeString"); }
        }

        public List<User> UserList
        {
            get { return userList; }
            // Only assigning a different list raises the UserList event; adding or removing items
            // in the current list raises nothing, and assigning the same instance counts as equal.
            set { SetValue(ref userList, value, "UserList"); }
        }
    }
}
