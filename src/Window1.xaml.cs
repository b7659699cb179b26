/*
 * Fills a Telerik color selector's main palette with a fixed list of nine colors laid out in three
 * vertical columns, and a button click later changes it to five columns.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Windows.Media;

namespace ColorPickerExample
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            // The selector field only exists after InitializeComponent has run, so the palette
            // must be set after that call.
            this.selector.MainPaletteItemsSource = GetColors();
            this.selector.MainPaletteColumnsCount = 3;
            this.selector.MainPaletteOrientation = Orientation.Vertical;
        }

        /// <summary>
        /// Colors repeat, and each entry is added in order, so the list keeps all nine entries in
        /// sequence.
        /// </summary>
        private List<Color> GetColors()
        {            
            List<Color> colors = new List<Color>();

            colors.Add(Colors.Gainsboro);
            colors.Add(Colors.Green);
            colors.Add(Colors.Green);
            colors.Add(Colors.Green);
            colors.Add(Colors.Green);
            colors.Add(Colors.Gainsboro);
            colors.Add(Colors.Green);
            colors.Add(Colors.Green);            
            colors.Add(Colors.Green);


            return colors;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only the column count changes here; the items are the same nine colors.
            this.selector.MainPaletteColumnsCount = 5;
            this.selector.MainPaletteOrientation = Orientation.Vertical;
        }
    }
}
