/*
 * Partial WPF window class holding a map size constant and an array of Rectangle shapes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DungeonMap
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Variable

        private const int MAP_SIZE = 30;
        /// <summary>
        /// Starts null because this field has no initializer and is never assigned here.
        /// </summary>
        private Rectangle[] rect;

        #endregion
    }
}
