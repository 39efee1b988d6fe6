// Stand-in for the Infragistics XamCarouselListBox (commercial, served by no registry): it keeps the
// list, selection and binding of a ListBox and lays its items out as a plain list, not along a path.
namespace Infragistics.Windows.Controls {
    using System.Windows.Controls;

    /// <summary>
    /// Carousel-only members such as ViewSettings are absent here, unlike the real control.
    /// </summary>
    public class XamCarouselListBox : ListBox {
    }
}
