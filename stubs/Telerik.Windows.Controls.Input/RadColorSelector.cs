// Stand-in for the color selector of Telerik.Windows.Controls.Input, which no registry serves:
// it lays out the main palette.
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Telerik.Windows.Controls
{
    public class RadColorSelector : ContentControl
    {
        private IEnumerable mainPaletteItemsSource;
        private int mainPaletteColumnsCount;
        private Orientation mainPaletteOrientation;

        public IEnumerable MainPaletteItemsSource
        {
            get { return this.mainPaletteItemsSource; }
            set { this.mainPaletteItemsSource = value; this.LayOutPalette(); }
        }

        public int MainPaletteColumnsCount
        {
            get { return this.mainPaletteColumnsCount; }
            set { this.mainPaletteColumnsCount = value; this.LayOutPalette(); }
        }

        public Orientation MainPaletteOrientation
        {
            get { return this.mainPaletteOrientation; }
            set { this.mainPaletteOrientation = value; this.LayOutPalette(); }
        }

        private void LayOutPalette()
        {
            Color[] colors = (this.mainPaletteItemsSource ?? new Color[0]).Cast<Color>().ToArray();
            int columns = Math.Max(this.mainPaletteColumnsCount, 1);
            int rows = (colors.Length + columns - 1) / columns;
            bool vertical = this.mainPaletteOrientation == Orientation.Vertical;
            Grid grid = new Grid();
            for (int c = 0; c < columns; c++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition());
            }
            for (int r = 0; r < rows; r++)
            {
                grid.RowDefinitions.Add(new RowDefinition());
            }
            for (int i = 0; i < colors.Length; i++)
            {
                // Each swatch here is a plain rectangle that cannot be clicked or selected, unlike
                // Telerik's RadColorSelector, which sets SelectedColor when the user picks a
                // palette item.
                Rectangle swatch = new Rectangle { Fill = new SolidColorBrush(colors[i]), Height = 20, Margin = new Thickness(1) };
                Grid.SetColumn(swatch, vertical ? i / rows : i % columns);
                Grid.SetRow(swatch, vertical ? i % rows : i / columns);
                grid.Children.Add(swatch);
            }
            this.Content = grid;
        }
    }
}
