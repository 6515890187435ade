/*
 * Two int values, State0 as zero and State1 as one.
 */
namespace Interop.Switch {
    public enum SwitchState {
        State0 = 0x0,
        State1 = 0x1
    }
}
