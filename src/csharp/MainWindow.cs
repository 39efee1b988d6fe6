/*
 * Builds a ViewModel with six fixed sample orders and makes it the window's DataContext, so that
 * WPF data bindings on the window and its child elements resolve against it.
 */
namespace CarouselProblem {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        
        public MainWindow() {
            // InitializeComponent builds the window's content first, and only then does CreateData
            // assign the data context.
            this.InitializeComponent();
            this.CreateData();
        }
        
        private void CreateData() {
            ViewModel viewModel = new ViewModel();
            
            // The numeric literals convert implicitly to decimal and ulong, and Side is a plain
            // string that is only ever "Buy" or "Sell" here.
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 100, Quantity = 50, Side = "Buy" });
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 36545, Quantity = 755, Side = "Sell" });
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 342, Quantity = 5, Side = "Buy" });
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 1550, Quantity = 530, Side = "Sell" });
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 6544, Quantity = 7995, Side = "Sell" });
            viewModel.OrderViewModels.Add(new OrderViewModel(){ LimitPrice = 32, Quantity = 533, Side = "Buy" });
            
            // This is set after all six orders are added, so bindings first see the filled
            // collection.
            this.DataContext = viewModel;
        }
    }
}
