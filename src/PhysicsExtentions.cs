/*
 * Wraps Unity raycasts with debug lines drawn in the Scene view; the first overload returns the
 * nearest hit whose transform is not the ignored one.
 */
using UnityEngine;
public static class PhysicsExtentions {
    public static bool Raycast(Transform ignoreObjTransform, Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask,Color color)
    {
        Debug.DrawLine(origin, origin + direction * distance, color, 1);
        // The short green segment, a tenth of the ray's length, marks the direction the ray
        // points.
        Debug.DrawLine(origin, origin + direction * distance/10f, Color.green, 2);
        float minDistance = float.PositiveInfinity;
        RaycastHit[] h = Physics.RaycastAll(origin, direction, distance, layerMask);
        // If no hit qualifies, hitInfo stays default and the method returns false.
        hitInfo = new RaycastHit();
        
        // RaycastAll gives no guaranteed order, so the loop keeps the smallest distance itself.
        foreach (RaycastHit hit in h)
        {
            if (hit.transform!=ignoreObjTransform && minDistance > hit.distance)
            {
                minDistance = hit.distance;
                hitInfo = hit;
            }
        }

        if (minDistance!= float.PositiveInfinity)
        {
            Debug.DrawLine(origin, origin + direction * hitInfo.distance, Color.blue, 1);
        }
        
        return minDistance!=float.PositiveInfinity;
    }
    public static bool Raycast(Vector3 origin,Vector3 direction, float distance, int layerMask)
    {
        Debug.DrawLine(origin, origin + direction*distance, Color.red,0.5f);
        return Physics.Raycast(origin, direction, distance, layerMask);
    }
}
