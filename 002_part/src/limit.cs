/*
 * Keeps the object's x between -10 and 45 and z between -30 and 30 by clamping its position in
 * every Update, leaving y untouched.
 */
using System;
using UnityEngine;

[Serializable]
public class limit : MonoBehaviour
{
    public limit()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each check copies the position, replaces one coordinate and writes the whole vector
        // back, because transform.position returns a copy; an x of 50 becomes 45.
        if (!(transform.position.x <= 45))
        {
            Vector3 maxXPosition = transform.position;
            maxXPosition.x = 45;
            transform.position = maxXPosition;
        }

        if (!(transform.position.x >= -10))
        {
            Vector3 minXPosition = transform.position;
            minXPosition.x = -10;
            transform.position = minXPosition;
        }

        if (!(transform.position.z <= 30))
        {
            Vector3 maxZPosition = transform.position;
            maxZPosition.z = 30;
            transform.position = maxZPosition;
        }

        if (!(transform.position.z >= -30))
        {
            Vector3 minZPosition = transform.position;
            minZPosition.z = -30;
            transform.position = minZPosition;
        }
    }

    public virtual void Main()
    {
    }
}
