/*
 * Defines eight steps, Step0 through Step7, valued 0 to 7 in order.
 */
using System.Windows.Forms;

namespace AppTypes.StepKinds
{
    public enum StepKind
    {
        Step0 = 0,
        Step1,
        Step2,
        Step3,
        Step4,
        Step5,
        Step6,
        Step7,
    }
}
