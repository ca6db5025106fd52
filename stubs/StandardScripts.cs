// Stand-ins for the engine's standard MouseLook and CharacterMotor scripts.
using UnityEngine;

public class MouseLook : MonoBehaviour
{
}

public class CharacterMotor : MonoBehaviour
{
    public Vector3 velocity;

    public void SetVelocity(Vector3 velocity) => this.velocity = velocity;
}
