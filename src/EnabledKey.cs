/*
 * Names a set of key codes; the values match the Windows Forms Keys codes, so casting a KeyCode to
 * this enum lines up.
 */
namespace evrito
{
    enum EnabledKey
    {
        backspace = 8,
        enter = 13,
        end = 35,
        home = 36,
        leftArrow = 37,
        upArrow = 38,
        rightArrow = 39,
        downArrow = 40,
        delete = 46,
        number0 = 48,
        number1 = 49,
        number2 = 50,
        number3 = 51,
        number4 = 52,
        number5 = 53,
        number6 = 54,
        number7 = 55,
        number8 = 56,
        number9 = 57,
        /// <summary>
        /// Numeric keypad digits use codes 96 to 105, separate from the top-row digits 48 to 57.
        /// </summary>
        k0 = 96,
        k1 = 97,
        k2 = 98,
        k3 = 99,
        k4 = 100,
        k5 = 101,
        k6 = 102,
        k7 = 103,
        k8 = 104,
        k9 = 105
    }
}
