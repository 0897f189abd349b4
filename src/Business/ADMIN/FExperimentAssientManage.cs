/*
 * Title page whose constructor only builds its designer-defined layout.
 */
using System.Windows.Forms;

namespace Sunny.UI.Demo.Business.ADMIN
{
    /// <summary>
    /// 实验管理界面
    /// </summary>
    public partial class FExperimentAssientManage : UITitlePage
    {
        public FExperimentAssientManage()
        {
            InitializeComponent();
        }
    }
}
