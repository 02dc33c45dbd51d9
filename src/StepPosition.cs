/*
 * Holds integer X and Y coordinates for placing a step.
 */
namespace IxvoLio.Abp.Workflow
{
   public class StepPosition
    {
        public int X { get; set; }
        public int Y { get; set; }
    }
}
