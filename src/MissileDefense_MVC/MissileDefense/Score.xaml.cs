/*
 * Score list control: PreencherScore binds the given collection as the list's items, so later
 * additions or removals show without another call.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using MissileDefense.GameScoreService;

namespace MissileDefense
{
    public partial class Score : UserControl
    {
        public Score()
        {
            InitializeComponent();
        }

        public void PreencherScore(ObservableCollection<GameScore> scores)
        {
            this.listScore.ItemsSource = scores;
        }
    }
}
