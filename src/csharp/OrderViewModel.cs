/*
 * Holds one order's side, quantity and limit price, and raises PropertyChanged with the property's
 * name whenever a setter stores a different value.
 */
namespace CarouselProblem {
    using System.ComponentModel;

    public class OrderViewModel : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name) {
            // The event is copied to a local before the null check, so a handler removed between
            // the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private string _side;
        public string Side {
            get { return _side; }
            set {
                // Equal values return early, so setting the same side again sends no notification.
                if (_side == value) return;
                _side = value;
                OnPropertyChanged("Side");
            }
        }

        private ulong _quantity;
        /// <summary>
        /// The type is unsigned, so a quantity can never be negative.
        /// </summary>
        public ulong Quantity {
            get { return _quantity; }
            set {
                if (_quantity == value) return;
                _quantity = value;
                OnPropertyChanged("Quantity");
            }
        }

        private decimal _limitPrice;
        /// <summary>
        /// The decimal type keeps prices such as 36545 exact, with no binary rounding.
        /// </summary>
        public decimal LimitPrice {
            get { return _limitPrice; }
            set {
                if (_limitPrice == value) return;
                _limitPrice = value;
                OnPropertyChanged("LimitPrice");
            }
        }
    }
}
