/*
 * Four int values, Order0 to Order3, numbered 0 to 3.
 */
namespace Interop.Order {
    public enum OrderKind
    {
        Order0 = 0x0,
        Order1 = 0x1,
        Order2 = 0x2,
        Order3 = 0x3
    }
}
