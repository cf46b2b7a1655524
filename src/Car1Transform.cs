using UnityEngine;

public class Car1Transform : MonoBehaviour
{
    public GameObject Car;
    public static bool Car_Transform = false;
    // Start is called before the first frame update
    void Start()
    {
        // Starts moving on scene start and stops after 2.5 seconds, about 12.5 units at 5 units
        // per second.
        Invoke("t1", 2.5f);
        Car_Transform = true;
    }

    // Update is called once per frame
    void Update()
    {
        if(Car_Transform)
        {
            transform.Translate(5 * Time.deltaTime, 0, 0);
        }
    }

    void t1()
    {
        Car.GetComponent<Animator>().enabled = false;
        TyreCar.Car_Tyre = false;
        Car_Transform = false;
    }
}
