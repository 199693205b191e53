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
            // Only the current rotation is read, so an upright tablet whose natural orientation is
            // landscape reports Portrait at Rotation90 and Landscape at Rotation0.
            IWindowManager windowManager = Application.Context.GetSystemService("window").JavaCast<IWindowManager>();
            SurfaceOrientation rotation = windowManager.DefaultDisplay.Rotation;

            bool isLandscape = rotation == SurfaceOrientation.Rotation90
                               || rotation == SurfaceOrientation.Rotation270;

            // Rotation0 and Rotation180, including upside-down, both count as Portrait.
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
                    // Setting RequestedOrientation can make the activity re-evaluate its
                    // configuration, so it is only assigned when the value actually changes.
                    if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.User)
                    {
                        MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.User;
                    }
                }
                else
                {
                    // Nosensor ignores the physical sensor, so the screen keeps whatever
                    // orientation the system chooses without sensor input.
                    if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.Nosensor)
                    {
                        MainActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Nosensor;
                    }
                }
            }
            catch(Exception ex){
                // Failures, for instance when MainActivity.Instance is not yet set, are reported
                // rather than thrown to the caller.
                MessageHandler.SendErrorMessage(ex);
            }
        }

        public void TurnLandscape()
        {
            try
            {
                // SensorLandscape still allows flipping between the two landscape sides.
                if (MainActivity.Instance.RequestedOrientation != Android.Content.PM.ScreenOrientation.SensorLandscape)
                {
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
                // SensorPortrait still allows flipping between upright and upside-down portrait.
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
