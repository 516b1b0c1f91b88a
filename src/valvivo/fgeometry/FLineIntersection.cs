using System;
using OpenTK;
using System.Xml.Serialization;


namespace valvivo.fgeometry
{
    /// <summary>
    /// Value type, so assigning or passing it copies both endpoints.
    /// </summary>
    [Serializable]
    public struct FLineIntersection
    {
        public Vector3 p1; //first point of the intersection
        public Vector3 p2; //second point of the intersection
    }
}
