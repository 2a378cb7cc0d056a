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

    /// <summary>
    /// Runs every frame after other movement may have pushed the object out; any overshoot is
    /// undone before rendering, so the object never stays outside x -10..45, z -30..30. Y is left
    /// untouched.
    /// </summary>
    public virtual void Update()
    {
        // Only the offending axis is replaced: x 50 becomes 45 while y and z keep their values.
        if (!(transform.position.x <= 45))
        {
            int maxX = 45;
            // Transform.position returns a copy, so the component is changed on the copy and
            // written back whole.
            Vector3 maxXPosition = transform.position;
            float newMaxX;
            maxXPosition.x = newMaxX = maxX;
            Vector3 clampedMaxX;
            transform.position = clampedMaxX = maxXPosition;
        }

        if (!(transform.position.x >= -10))
        {
            int minX = -10;
            Vector3 minXPosition = transform.position;
            float newMinX;
            minXPosition.x = newMinX = minX;
            Vector3 clampedMinX;
            transform.position = clampedMinX = minXPosition;
        }

        if (!(transform.position.z <= 30))
        {
            int maxZ = 30;
            Vector3 maxZPosition = transform.position;
            float newMaxZ;
            maxZPosition.z = newMaxZ = maxZ;
            Vector3 clampedMaxZ;
            transform.position = clampedMaxZ = maxZPosition;
        }

        if (!(transform.position.z >= -30))
        {
            int minZ = -30;
            Vector3 minZPosition = transform.position;
            float newMinZ;
            minZPosition.z = newMinZ = minZ;
            Vector3 clampedMinZ;
            transform.position = clampedMinZ = minZPosition;
        }
    }

    public virtual void Main()
    {
    }
}
