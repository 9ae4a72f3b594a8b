
/*
 * Static holder for the IFOBJumpHandler that answers whether a jump is incoming at a hex position.
 */
namespace Dortanix
{
    public static class FOBJumpManager
    {
        private static IFOBJumpHandler _handler;

        public static void AssignHandler(IFOBJumpHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(IFOBJumpHandler handler)
        {
            if (_handler == handler)
                _handler = null;
        }

        public static bool HasIncomingJump(HexIndex position)
        {
            // With no handler assigned this reports false instead of throwing.
            return _handler?.HasIncomingJump(position) ?? false;
        }
    }
}
