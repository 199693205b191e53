namespace CalvaVio.Forms.DependencyServices
{
    /// <summary>The screen's orientation and the orientation the app asks for.</summary>
    public interface IOrientationService
    {
        DeviceOrientations GetOrientation();
        void EnableSensor(bool isEnabled);
        void TurnLandscape();
        void TurnPortrait();
    }

    public enum DeviceOrientations
    {
        Portrait,
        Landscape
    }
}
