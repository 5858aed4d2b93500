// Stand-in for the game server's billing (see Server.cs): no purchase is ever paid here, so a pay
// request grants nothing and gets no reply.
using network;

namespace GameServer
{
    public static class PayHandlers
    {
        public static void Register()
        {
            Handlers.On(ProtoNameIds.CS_SHOP_PAY, (Session s, cs_shop_pay req) => Server.Log("CS_SHOP_PAY: unpaid, nothing granted"));
        }
    }
}
