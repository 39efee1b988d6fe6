/*
 * Checks two things: which PropertyChanged notifications the view models raise, and that the
 * simple bindings in MainWindow.xaml name real properties. The notification tests record every
 * raised property name, assign each value twice and compare the recorded sequence. The XAML test
 * checks the carousel's own attributes against ViewModel and its item template's attributes
 * against OrderViewModel.
 */
namespace CarouselProblem.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using Xunit;

    public class ViewModelTests {
        [Fact]
        public void OrderViewModelNotifiesOnlyWhenAValueChanges() {
            OrderViewModel order = new OrderViewModel();
            List<string> names = new List<string>();
            order.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            order.Side = "Buy";
            order.Side = "Buy";
            order.Quantity = 50;
            order.Quantity = 50;
            order.LimitPrice = 100;
            order.LimitPrice = 100;

            Assert.Equal(new[] { "Side", "Quantity", "LimitPrice" }, names);
        }

        [Fact]
        public void ViewModelNotifiesActiveOrderOnChangeAndOrderIndexOnEverySet() {
            ViewModel viewModel = new ViewModel();
            List<string> names = new List<string>();
            viewModel.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            OrderViewModel order = new OrderViewModel();
            viewModel.ActiveOrderViewModel = order;
            // Repeating the same instance must add nothing, while repeating OrderIndex below must
            // add a second entry.
            viewModel.ActiveOrderViewModel = order;
            viewModel.OrderIndex = 1;
            viewModel.OrderIndex = 1;

            Assert.Equal(new[] { "ActiveOrderViewModel", "OrderIndex", "OrderIndex" }, names);
        }

        [Fact]
        public void CarouselBindingsNameViewModelProperties() {
            // The file is read from the test output directory; Single fails the test if no
            // carousel or more than one is found.
            XElement carousel = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "MainWindow.xaml"))
                .Descendants().Single(e => e.Name.LocalName == "XamCarouselListBox");
            XElement template = carousel.Descendants().Single(e => e.Name.LocalName == "DataTemplate");

            AssertBindingsNameProperties(carousel.Attributes(), typeof(ViewModel));
            AssertBindingsNameProperties(template.Descendants().Attributes(), typeof(OrderViewModel));
        }

        private static void AssertBindingsNameProperties(IEnumerable<XAttribute> attributes, Type type) {
            // Only whole values of the form {Binding Name} match, so "{Binding OrderIndex}" yields
            // OrderIndex, while Path= forms or bindings with extra settings are skipped.
            List<string> paths = attributes.Select(a => Regex.Match(a.Value, @"^\{Binding (\w+)\}$"))
                .Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
            // Without this, finding no matching bindings would let Assert.All pass with nothing
            // checked.
            Assert.NotEmpty(paths);
            Assert.All(paths, path => Assert.NotNull(type.GetProperty(path)));
        }
    }
}
