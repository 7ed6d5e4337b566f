/*
 * A clickable missile that grows from a tenth of its size to full size as its accumulated update
 * time reaches six seconds, and lands at that point. A left click before landing marks it hit,
 * raises OnClick and starts the explosion storyboard, whose end raises OnExplosionEnded. Landing
 * raises OnCompleted. Once the missile is hit or has landed, both Update and clicks return at
 * once, so OnClick and OnCompleted each fire at most once and never both for the same missile.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace MissileDefense.Entidades
{
    public partial class Missile : UserControl, IUpdatable
    {
        // MainPage atualiza cada missil duas vezes por quadro: 6 s de idade sao cerca de 3 s na tela.
        private static readonly TimeSpan TempoDeVoo = TimeSpan.FromSeconds(6);

        public event EventHandler OnClick;
        public event EventHandler OnCompleted;
        public event EventHandler OnExplosionEnded;

        private TimeSpan idade;
        private bool atingido;
        private bool pousou;

        private int valor;
        public int Valor
        {
            get
            {
                return this.valor;
            }
            set
            {
                this.valor = value;
                this.lblValor.Text = value.ToString();
            }
        }

        /// <summary>
        /// Reads the same field as Valor, so the points earned always equal the value shown on the
        /// missile.
        /// </summary>
        public int PointEarned
        {
            get
            {
                return this.valor;
            }
        }

        public Missile()
        {
            InitializeComponent();

            this.storyExplosion.Completed += new EventHandler(storyExplosion_Completed);
        }

        public void Update(TimeSpan elapsedTime)
        {
            if (atingido || pousou)
                return;

            idade += elapsedTime;

            // Scale grows linearly from 0.1 to 1 and is clamped at 1: at 3 s of age it is 0.1 +
            // 0.9 × 0.5 = 0.55, and from 6 s on it stays at 1.
            double escala = 0.1 + 0.9 * Math.Min(1, idade.TotalSeconds / TempoDeVoo.TotalSeconds);
            missileScale.ScaleX = escala;
            missileScale.ScaleY = escala;

            if (idade >= TempoDeVoo)
            {
                pousou = true;

                if (this.OnCompleted != null)
                    this.OnCompleted(this, EventArgs.Empty);
            }
        }

        private void gridMissile_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (atingido || pousou)
                return;

            atingido = true;

            if (this.OnClick != null)
                this.OnClick(this, EventArgs.Empty);

            this.storyExplosion.Begin();
        }

        void storyExplosion_Completed(object sender, EventArgs e)
        {
            if (this.OnExplosionEnded != null)
                this.OnExplosionEnded(this, EventArgs.Empty);
        }
    }
}
