using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
public float speed = 10.0f;

    // Use this for initialization
    void Start ()
{

}
	
	// Update is called once per frame
	void Update ()
{
float rotate = Input.GetAxis("Vertical");

// Full input of 1 at speed 10 turns 10 degrees each frame.
transform.Rotate(Vector3.right * speed * rotate);

}
}
