/* Stand-in for Windows' user32.dll on machines without it, as far as the launcher calls it: GetKeyState.
   The keyboard's toggle state is Windows' own; here no key is held or toggled. */
#include <stdint.h>

int16_t GetKeyState(int32_t keyCode)
{
    (void)keyCode;
    return 0;
}
