using System.Windows;

namespace ZenriLix {
    public partial class App : Application {
    }
}
