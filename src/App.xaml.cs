using System.Windows;

namespace ColorPickerExample
{
    public partial class App : Application
    {
    }
}
