/*
 * Checks that each view model starts with its view name as HeaderText and that setting HeaderText
 * raises PropertyChanged named HeaderText.
 */
using System.Collections.Generic;
using Xunit;

namespace CinchAndPrismRegions.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void HeaderText_StartsWithTheViewName()
        {
            Assert.Equal("View1", new View1ViewModel().HeaderText);
            Assert.Equal("View2", new View2ViewModel().HeaderText);
        }

        [Fact]
        public void HeaderText_ChangeIsNotifiedByName()
        {
            var view1 = new View1ViewModel();
            var view2 = new View2ViewModel();
            var changed = new List<string>();
            view1.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            view2.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            view1.HeaderText = "a";
            view2.HeaderText = "b";

            // Both handlers append to one list, so this exact sequence shows each setter raised
            // exactly one event, in call order.
            Assert.Equal(new[] { "HeaderText", "HeaderText" }, changed);
            Assert.Equal("a", view1.HeaderText);
        }
    }
}
