/*
 * Spawns the player's car when the scene starts, choosing the prefab by the saved Car index: 0
 * e36, 1 Lancer, 2 Skyline, 3 i8, 4 Camaro. Any other index spawns nothing.
 */
using UnityEngine;

public class SelectCar : MonoBehaviour
{
    public GameObject e36;
    public GameObject lancerEvo;
    public GameObject skylineGTR;
    public GameObject bmwi8;
    public GameObject camaroSS;

    void Start()
    {
        SelectedCar();
    }

    void Update()
    {
        
    }

    void SelectedCar()
    {
        // A missing Car key reads 0, so e36 is spawned by default.
        if (PlayerPrefs.GetInt("Car") == 0)
        {
            Instantiate(e36);
        }
        else if (PlayerPrefs.GetInt("Car") == 1)
        {
            Instantiate(lancerEvo);
        }
        else if (PlayerPrefs.GetInt("Car") == 2)
        {
            Instantiate(skylineGTR);
        }
        else if (PlayerPrefs.GetInt("Car") == 3)
        {
            Instantiate(bmwi8);
        }
        else if (PlayerPrefs.GetInt("Car") == 4)
        {
            Instantiate(camaroSS);
        }
    }
}
