/*
 * Plain data holder pairing a job's settings with its MeshRepairReport result.
 */
namespace App
{
    public sealed class MeshRepairJob
    {
        public string Label;
        public string Notes;
        public int Priority;
        public double Weight;
        public MeshRepairReport Report;
    }
}
