/*
 * Reads the current screen orientation and sets the orientation that the main activity requests.
 * Each setter first compares the requested orientation with its target and assigns only when they
 * differ, so repeated calls leave the activity untouched. Failures from the setters are passed to
 * the message handler instead of being thrown. EnableSensor switches between user-controlled
 * rotation and ignoring the sensor, while TurnLandscape and TurnPortrait lock to one axis.
 * Whichever setter runs last decides the requested orientation.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using CalvaVio.Forms.Data.Messaging;
using Orientation = CalvaVio.Forms.DependencyServices.DeviceOrientations;

[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.DependencyServices.OrientationService))]

namespace CalvaVio.Forms.Droid.DependencyServices
{
    public class OrientationService : CalvaVio.Forms.DependencyServices.IOrientationService
    {
        public Orientation GetOrientation()
        {
            // The current configuration orientation is read, so a device whose natural orientation
            // is landscape reports the same result as one whose natural orientation is portrait.
            bool isLandscape = Application.Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape;

            // Any configuration orientation other than landscape counts as Portrait.
            if (!isLandscape)
            {
                return Orientation.Portrait;
            }
            return Orientation.Landscape;
        }

        public void EnableSensor(bool isEnabled)
        {
            try
            {
                if (isEnabled)
                {
                    // User lets the sensor rotate the screen while respecting the user's own
                    // rotation preference.
                    if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.User)
                    {
                        MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.User;
                    }
                }
                else
                {
                    if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.Nosensor)
                    {
                        // Nosensor stops the physical sensor from affecting the layout, so turning
                        // the device no longer rotates it.
                        MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Nosensor;
                    }
                }
            }
            catch(Exception ex){
                MessageHandler.SendErrorMessage(ex);
            }
        }

        public void TurnLandscape()
        {
            try
            {
                if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.SensorLandscape)
                {
                    // SensorLandscape still allows both landscape directions by sensor, and
                    // replaces any earlier EnableSensor choice until another setter runs.
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape;
                }
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        public void TurnPortrait()
        {
            try
            {
                // SensorPortrait likewise permits both portrait directions by sensor while keeping
                // the screen upright.
                if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.SensorPortrait)
                {
                    MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorPortrait;
                }
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }
    }
}
