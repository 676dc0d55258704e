using System.Windows.Forms;

namespace Daldelor.UI
{
    // Delegates
    public delegate void GSOperationHandle(int action);
}
