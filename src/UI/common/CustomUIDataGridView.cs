using Sunny.UI;

namespace ExperimentAssist.UI.common
{
    /// <summary>
    /// The grid of the admin pages.
    /// </summary>
    public class CustomUIDataGridView : UIDataGridView
    {
    }
}
