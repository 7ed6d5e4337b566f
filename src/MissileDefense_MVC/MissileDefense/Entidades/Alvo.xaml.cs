/*
 * Code-behind for a user control whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace MissileDefense.Entidades
{
    public partial class Alvo : UserControl
    {
        public Alvo()
        {
            InitializeComponent();
        }
    }
}
