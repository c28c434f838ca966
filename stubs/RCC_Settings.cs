// Stand-in for the shared settings of the car controller asset (RCC): one instance made on first use,
// with the two steering flags that the main menu sets.
public class RCC_Settings
{
    static RCC_Settings instance;

    public static RCC_Settings Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RCC_Settings();
            }
            return instance;
        }
    }

    public bool useSteeringWheelForSteering;
    public bool useAccelerometerForSteering;
}
