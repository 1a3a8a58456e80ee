/*
 * Checks the property-change behaviour of User and UserList_ViewModel. A changed value raises
 * PropertyChanged with the property's name, and SetValue returns true. An equal value raises
 * nothing and returns false. A handler's exception comes back wrapped in an Exception whose
 * message names the property and whose inner exception is the original.
 */
namespace KendoUIMvcApplication1.Tests
{
    using System;
    using System.Collections.Generic;
    using KendoUIMvcApplication1.Models;
    using Xunit;

    public class BaseModelTests
    {
        // Reaches the protected SetValue to read what it returns.
        private sealed class Probe : User
        {
            public string Value;

            public bool Set(string value)
            {
                return SetValue(ref Value, value, "Value");
            }
        }

        [Fact]
        public void ChangeRaisesTheEventWithThePropertyNameAndReturnsTrue()
        {
            var user = new Probe();
            var names = new List<string>();
            user.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            // Value starts null, so setting "changed" is a real change, and the expected event
            // order is FirstName then Value.
            user.FirstName = "Ann";
            Assert.True(user.Set("changed"));
            Assert.Equal(new[] { "FirstName", "Value" }, names);
        }

        [Fact]
        public void EqualValueRaisesNothingAndReturnsFalse()
        {
            var user = new Probe();
            var viewModel = new UserList_ViewModel();
            var names = new List<string>();
            user.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            viewModel.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            // Self-assignment keeps the value equal, so no event should reach the shared list.
            viewModel.SomeString = viewModel.SomeString;
            // Value is still its default null, so setting null counts as equal and must return
            // false.
            Assert.False(user.Set(null));
            Assert.Empty(names);
        }

        [Fact]
        public void HandlerExceptionComesBackWrappedNamingTheProperty()
        {
            var user = new User();
            var thrown = new InvalidOperationException("handler failed");
            user.PropertyChanged += (sender, e) => { throw thrown; };
            Exception wrapped = Assert.Throws<Exception>(() => user.SecondName = "Lee");
            Assert.Contains("\"SecondName\": handler failed", wrapped.Message);
            Assert.Same(thrown, wrapped.InnerException);
        }
    }
}
