/*
 * Root view model holding the observable list of orders plus a selected index and an active order,
 * each raising PropertyChanged with its own name when set; nothing shown here keeps OrderIndex and
 * ActiveOrderViewModel in step.
 */
namespace CarouselProblem {
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;

    public class ViewModel : INotifyPropertyChanged {
        private int _orderIndex;
        private OrderViewModel _activeOrderViewModel;
        /// <summary>
        /// The list is created with the object, so callers such as MainWindow can Add to it at
        /// once, and additions notify through the collection's own CollectionChanged.
        /// </summary>
        private ObservableCollection<OrderViewModel> _orderViewModels = new ObservableCollection<OrderViewModel>();

        /// <summary>
        /// The event starts with an empty handler, so the setters can invoke it directly without a
        /// null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (object sender, PropertyChangedEventArgs e) => {};

        public int OrderIndex {
            get { return _orderIndex; }
            set {
                // This setter has no equality check, so assigning the same index still raises
                // OrderIndex.
                _orderIndex = value;
                PropertyChanged(this, new PropertyChangedEventArgs("OrderIndex"));
            }
        }

        public OrderViewModel ActiveOrderViewModel {
            get { return _activeOrderViewModel; }
            set {
                if (_activeOrderViewModel == value) return;
                _activeOrderViewModel = value;
                PropertyChanged(this, new PropertyChangedEventArgs("ActiveOrderViewModel"));
            }
        }

        public ObservableCollection<OrderViewModel> OrderViewModels {
            get { return _orderViewModels; }
            // The setter is private, so outside code can change the list's contents but cannot
            // replace the list itself.
            private set {
                if (_orderViewModels == value) return;
                _orderViewModels = value;
                PropertyChanged(this, new PropertyChangedEventArgs("OrderViewModels"));
            }
        }

        /// <summary>
        /// This raises PropertyChanged for any given name, while the setters above invoke the event
        /// directly.
        /// </summary>
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
