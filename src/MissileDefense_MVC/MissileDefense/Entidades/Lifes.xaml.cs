/*
 * User control that shows a life count: setting Life stores the number and also writes it into the
 * lblLife text, so the field and the label stay in step.
 */
using System.Windows.Controls;

namespace MissileDefense.Entidades
{
    public partial class Lifes : UserControl
    {
        private int life;
        public int Life
        {
            get
            {
                return this.life;
            }
            set
            {
                this.life = value;
                this.lblLife.Text = value.ToString();
            }
        }

        public Lifes()
        {
            InitializeComponent();
        }
    }
}
