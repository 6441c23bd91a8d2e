/*
 * A timed cutscene action that fades a SpriteRenderer from clear to tint during the first quarter
 * of its duration, holds tint through the middle half, and fades back to clear in the last
 * quarter. Trigger and End show and hide the renderer, and the reverse callbacks swap these roles
 * for backward playback. SetTime drives the same colour curve when the timeline is scrubbed.
 */
using UnityEngine;
using System;
using DG.Tweening;

namespace CinemaDirector
{
    [CutsceneItem("uGUI", "Fade Graphic", CutsceneItemGenre.GlobalItem)]
    public class FadeGraphic : CinemaGlobalAction
    {
        public SpriteRenderer target;

        public Color tint = Color.clear;

        /// <summary>
        /// The sprite starts hidden and transparent, so nothing shows before the action's start
        /// time.
        /// </summary>
        private void Awake()
        {
            if (target != null)
            {
                target.enabled = false;
                target.color = Color.clear;
            }
        }

        public override void Trigger()
        {
            if (target != null)
            {
                target.enabled = true;
                target.color = Color.clear;
            }
        }

        /// <summary>
        /// Playing backwards through the start hides the sprite, as End does.
        /// </summary>
        public override void ReverseTrigger()
        {
            End();
        }

        /// <summary>
        /// Example with Duration 4: at time 0.5 the percentage is 0.125, so the colour is halfway
        /// from clear to tint. At time 2 it is pure tint. At time 3.5 the percentage is 0.875,
        /// halfway from tint back to clear.
        /// </summary>
        public override void UpdateTime(float time, float deltaTime)
        {

            if (target != null)
            {
                //Calculate the time percentage
                float timePercentage = time / Duration;

                //Fade-In
                if (timePercentage <= 0.25f)
                {
                    //Convert the % into a percentage of the fadeIn's time
                    FadeToColor(Color.clear, tint, timePercentage/0.25f);
                }
                    //Fade-Out
                else if (timePercentage >= 0.75f)
                {
                    //Convert the % into a percentage of the fadeOut's time
                    FadeToColor(tint, Color.clear,(timePercentage - 0.75f) / 0.25f);
                }
                    //Hold
                else
                {
                    target.color = tint;
                }
            }
        }

        public override void SetTime(float time, float deltaTime)
        {
            // Outside 0 to Duration the sprite is hidden. In the middle half the sprite
            // shows the full tint.
            if (target != null)
            {
                target.enabled = true;                
                // Scrubbing outside 0 to Duration leaves the renderer hidden. Inside that range,
                // the colour is recomputed from the time alone, so deltaTime plays no part.
                if (time >= 0 && time <= Duration)
                {
                    UpdateTime(time, deltaTime);
                }
                else if (target.enabled == true)
                {
                    target.enabled = false;
                }
            }
        }

        public override void End()
        {
            if (target != null)
            {
                target.enabled = false;
            }
        }

        /// <summary>
        /// Playing backwards into the end shows the sprite again, reset to clear, until UpdateTime
        /// sets its colour.
        /// </summary>
        public override void ReverseEnd()
        {
            Trigger();
        }

        public override void Stop()
        {
            if (target != null)
            {
                target.enabled = false;
            }
        }

        /// <summary>
        /// transition runs from 0 to 1 within the fade-in or fade-out window, and Color.Lerp clamps
        /// values outside that range.
        /// </summary>
        private void FadeToColor(Color from, Color to, float transition)
        {
            target.color = Color.Lerp(from, to, transition);
        }
    }
}
