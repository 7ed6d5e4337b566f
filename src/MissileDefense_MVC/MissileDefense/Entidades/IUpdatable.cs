/*
 * Contract for objects whose state advances by a given span of time.
 */
namespace MissileDefense.Entidades
{
    using System;

    public interface IUpdatable
    {
        /// <summary>
        /// Implementers move their state forward by elapsedTime.
        /// </summary>
        void Update(TimeSpan elapsedTime);
    }
}
