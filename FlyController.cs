/*
 * Each frame, sets the CharacterMotor velocity up while Q is held, down while E is held, and to
 * zero when either key is released.
 */
using UnityEngine;
using System;

[Serializable]
public class FlyController : MonoBehaviour {
    public CharacterMotor cMotor; //our player
    public int upVelocity; //our two options
    public int downVelocity;
    public FlyController() {
        upVelocity = 5;
        downVelocity = 5;
    }

    public virtual void Start () {
        cMotor = (CharacterMotor)GetComponent( typeof(CharacterMotor) );
    }

    public virtual void Update () {
        if ( Input.GetKey("q") ) 
            cMotor.SetVelocity(Vector3.up * upVelocity);
        else if ( Input.GetKeyUp("q") )
            cMotor.SetVelocity(Vector3.up * 0);

        // E is checked after Q, so holding both ends the frame moving down at downVelocity.
        if ( Input.GetKey("e") ) 
            cMotor.SetVelocity(Vector3.down * downVelocity);
        else if ( Input.GetKeyUp("e") )
            cMotor.SetVelocity(Vector3.down * 0);
    }
    public virtual void OnExternalVelocity () {
    }
    public virtual void Main() {}
}
