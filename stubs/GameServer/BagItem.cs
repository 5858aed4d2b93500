// Stand-in for the game server's bag entry (see Server.cs): one stack of an item, in the bag the
// client keeps it in, with the messages that tell the client about it.
using network;

namespace GameServer
{
    public class BagItem
    {
        public const int Equip = 1;
        public const int Other = 2;
        public const int Scroll = 3;

        public string Uuid;
        public int Id;
        public uint Count;
        public uint Exp;
        public int Bag;

        public equip_item ToEquip()
        {
            return new equip_item { uuid = Uuid, id = (uint)Id, count = Count, exp = Exp };
        }

        public other_item ToOther()
        {
            return new other_item { uuid = Uuid, id = (uint)Id, count = Count };
        }

        public scroll_item ToScroll()
        {
            return new scroll_item { uuid = Uuid, id = (uint)Id, count = Count };
        }

        public ProtoNameIds AddId
        {
            get { return Bag == Equip ? ProtoNameIds.SC_BAG_EQUIPMENTS_ADD : Bag == Scroll ? ProtoNameIds.SC_BAG_SCROLL_ADD : ProtoNameIds.SC_BAG_OTHERS_ADD; }
        }

        public ProtoNameIds UpdateId
        {
            get { return Bag == Equip ? ProtoNameIds.SC_BAG_EQUIPMENTS_UPDATE : Bag == Scroll ? ProtoNameIds.SC_BAG_SCROLL_UPDATE : ProtoNameIds.SC_BAG_OTHERS_UPDATE; }
        }

        public object ToAdd()
        {
            if (Bag == Equip) return new sc_bag_equipments_add { items = ToEquip() };
            if (Bag == Scroll) return new sc_bag_scroll_add { items = ToScroll() };
            return new sc_bag_others_add { items = ToOther() };
        }

        public object ToUpdate()
        {
            if (Bag == Equip) return new sc_bag_equipments_update { items = ToEquip() };
            if (Bag == Scroll) return new sc_bag_scroll_update { items = ToScroll() };
            return new sc_bag_others_update { items = ToOther() };
        }
    }
}
