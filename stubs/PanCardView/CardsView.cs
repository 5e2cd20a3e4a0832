// Stand-in for the CardsView (PanCardView) package (not served here). The app imports its
// namespaces and uses none of its members: a card view, its indicators and its processor contract.
using Xamarin.Forms;

namespace PanCardView
{
    public class CardsView : ContentView { }
}

namespace PanCardView.Controls
{
    public class IndicatorsControl : StackLayout { }
}

namespace PanCardView.Processors
{
    public interface ICardProcessor { }
}
