/*
 * Five states numbered 0 to 4; Both is 3, numerically Overview | Configure.
 */
namespace CALREREL.Src.Diagnosis
{
    public enum Availability {None,Overview,Configure,Both,Simulation};
}
