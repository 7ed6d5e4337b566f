/*
 * Runs a click-the-missile game. A per-frame rendering handler measures elapsed time and passes it
 * to every IUpdatable child of LayoutRoot and to the page's own Update. That Update spawns
 * missiles faster as the score rises. Missile events add points, take lives and remove missiles
 * from both the visual tree and the _missiles list. When lives reach zero the game stops and a
 * score form appears. Sending the score calls the score service, and the ranking is fetched only
 * after that call completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using MissileDefense.Entidades;
using MissileDefense.GameLogService;
using MissileDefense.GameScoreService;

namespace MissileDefense
{
    public partial class MainPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Timestamp of the previous frame, built from DateTime ticks; the constructor sets it so
        /// the first frame's elapsed time starts near zero.
        /// </summary>
        private TimeSpan _lastTime;
        /// <summary>
        /// Missiles currently in play; each is also a child of LayoutRoot, and RemoveMissile and
        /// GameOver keep the two collections in step.
        /// </summary>
        private List<Missile> _missiles = new List<Missile>();

        public event PropertyChangedEventHandler PropertyChanged;

        private int pontos;
        /// <summary>
        /// The setter raises PropertyChanged so bindings against this page refresh; assigning the
        /// field pontos directly would not notify them.
        /// </summary>
        public int Pontos
        {
            get
            {
                return this.pontos;
            }
            set
            {
                this.pontos = value;
                OnPropertyChanged("Pontos");
            }
        }

        private bool _isGameStarted = false;
        Random rand;

        public MainPage()
        {
            InitializeComponent();

            // Makes the page its own binding source, so XAML bindings such as Pontos resolve
            // against these properties.
            this.DataContext = this;


            this._lastTime = new TimeSpan(DateTime.Now.Ticks);
            rand = new Random((int)DateTime.Now.Ticks);
            CompositionTarget.Rendering += new EventHandler(CompositionTarget_Rendering);

        }

        void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            TimeSpan currentTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan elapsed = currentTime - _lastTime;

            // Iterating from the end keeps the indices valid if an update removes a child from the
            // collection during the loop.
            for (int i = this.LayoutRoot.Children.Count - 1; i >= 0; i--)
            {
                IUpdatable updatable = this.LayoutRoot.Children[i] as IUpdatable;
                if (updatable != null)
                {
                    updatable.Update(elapsed);
                }
            }

            this.Update(elapsed);

            _lastTime = currentTime;
        }

        private void ButtonStart_Click(object sender, RoutedEventArgs e)
        {
            //esconde a tela de start
            GridStart.Visibility = Visibility.Collapsed;

            // Set through the property so the displayed score resets along with the value.
            Pontos = 0;

            lifes.Life = 10;
            this._isGameStarted = true;

            objAlvo.Visibility = Visibility.Visible;
            this.Cursor = Cursors.None;
        }

        private double timeAccum;

        public void Update(TimeSpan elapsedTime)
        {
            if (_isGameStarted)
            {
                this.timeAccum += elapsedTime.TotalSeconds;

                // The spawn interval shrinks as points grow: 0 points gives 2 seconds, 300 gives
                // 2/2 = 1 second, and 600 gives 2/3, about 0.67 seconds.
                double speedDifficulty = (this.pontos / 300f) + 1;

                double speed = 2 / speedDifficulty;

                if (this.timeAccum >= speed)
                {
                    Missile missile = CreateMissile();
                    _missiles.Add(missile);
                    this.LayoutRoot.Children.Add(missile);

                    // Subtracting the interval instead of zeroing keeps the leftover time. At most
                    // one missile spawns per frame, even after a long frame.
                    timeAccum -= speed;
                }

                for (int i = this._missiles.Count - 1; i >= 0; i--)
                {
                    this._missiles[i].Update(elapsedTime);
                }
            }
        }

        private int valor = 0;
        private Missile CreateMissile()
        {
            // Left and top are drawn from 0 up to, but not including, the layout size minus 100.
            double randomX = NextValue((int)LayoutRoot.ActualWidth - 100);



            double randomY = NextValue((int)LayoutRoot.ActualHeight - 100);

            Missile m = new Missile();

            m.SetValue(Canvas.LeftProperty, randomX);
            m.SetValue(Canvas.TopProperty, randomY);

            m.OnClick += new EventHandler(m_OnClick);
            m.OnCompleted += new EventHandler(m_OnCompleted);
            m.OnExplosionEnded += new EventHandler(m_OnExplosionEnded);
            // Pre-increment followed by the reset at 9 makes successive missiles get values 1
            // through 9, then 1 again.
            m.Valor = ++valor;
            if (valor == 9)
                valor = 0;
            return m;
        }

        void m_OnExplosionEnded(object sender, EventArgs e)
        {   
            RemoveMissile(sender as Missile);
        }

        void m_OnCompleted(object sender, EventArgs e)
        {
            Missile m = sender as Missile;

            if (m != null)
            {
                // A life is lost only when the missile was still in _missiles. A repeated
                // completion, or one after GameOver cleared the list, returns false and costs
                // nothing.
                if (RemoveMissile(m))
                {
                    this.storyDamage.Begin();

                    this.lifes.Life--;
                }

                // The check sits outside the removal branch, so a life count already at zero also
                // triggers GameOver here.
                if (lifes.Life == 0)
                    GameOver();
            }
        }

        private bool RemoveMissile(Missile m)
        {
            bool result = false;

            if (m != null)
            {
                this.LayoutRoot.Children.Remove(m);

                // The result comes from the list removal alone; removal from LayoutRoot is
                // attempted either way.
                result = this._missiles.Remove(m);
            }

            return result;
        }

        void m_OnClick(object sender, EventArgs e)
        {
            Missile m = sender as Missile;

            if (m != null)
            {
                Pontos += m.PointEarned;
            }
        }

        private double NextValue(double value)
        {
            // The argument is truncated to an int, and the result lies between 0 and that value
            // minus one.
            return rand.Next((int)value);
        }

        private void OnPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }

        private void GameOver()
        {

            // Clearing the flag stops Update from spawning and moving missiles before the cleanup
            // below.
            _isGameStarted = false;

            for (int i = this._missiles.Count - 1; i >= 0; i--)
            {
                this.LayoutRoot.Children.Remove(this._missiles[i]);
            }

            _missiles.Clear();

            objAlvo.Visibility = Visibility.Collapsed;
            this.Cursor = Cursors.Arrow;

            this.gridScore.Visibility = Visibility.Visible;
        }

        private void btnSendScore_Click(object sender, RoutedEventArgs e)
        {
            string txtJogadorScore = this.tbxJogadorScore.Text;

            // Empty or whitespace-only names are sent as "Unknown".
            if (string.IsNullOrWhiteSpace(txtJogadorScore))
            {
                txtJogadorScore = "Unknown";
            }

            GameScoreServiceClient client = new GameScoreServiceClient();

            client.AddScoreCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(client_AddScoreCompleted);

            // The ranking is requested only from the completion handler, which runs whether or not
            // the call succeeded.
            client.AddScoreAsync("MissileDefense", txtJogadorScore, this.pontos, null);
        }

        void client_AddScoreCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            ShowScore();
        }

        private void ShowScore()
        {
            GameScoreServiceClient client = new GameScoreServiceClient();

            client.GetScoreCompleted += new EventHandler<GetScoreCompletedEventArgs>(client_GetScoreCompleted);

            // Sends the game name and an ordering string to the service. The reply arrives in
            // client_GetScoreCompleted.
            client.GetScoreAsync("MissileDefense", "pontos desc");
        }

        void client_GetScoreCompleted(object sender, GetScoreCompletedEventArgs e)
        {
            // The score form is hidden in every case. A non-empty ranking is shown, while an empty
            // one or an error returns to the start screen.
            this.gridScore.Visibility = Visibility.Collapsed;

            if (e.Error == null)
            {
                this.objectScore.PreencherScore(e.Result);

                if (e.Result.Count > 0)
                    this.gridShowScore.Visibility = Visibility.Visible;
                else
                    this.GridStart.Visibility = Visibility.Visible;
            }
            else
            {
                MessageBox.Show(e.Error.Message);

                this.GridStart.Visibility = Visibility.Visible;
            }
        }




        private void SairShowScore_Click(object sender, RoutedEventArgs e)
        {
            this.gridShowScore.Visibility = Visibility.Collapsed;
            this.GridStart.Visibility = Visibility.Visible;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            GameLogServiceClient client = new GameLogServiceClient();

            // The log call has no completion handler, so its outcome is not observed.
            client.GameLoadedAsync("MissileDefense");
        }


        private void LayoutRoot_MouseMove(object sender, MouseEventArgs e)
        {
            var point = e.GetPosition(LayoutRoot);

            // The target is offset by 16 on both axes from the pointer position within LayoutRoot.
            objAlvo.SetValue(Canvas.LeftProperty, point.X - 16);
            objAlvo.SetValue(Canvas.TopProperty, point.Y - 16);

        }

        private void ButtonScore_Click(object sender, RoutedEventArgs e)
        {
            this.ShowScore();
        }
    }
}
