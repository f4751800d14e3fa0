namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Enums
{
    public enum RightTypeEnum : int
    {
        /// <summary>
        /// Only Unknown is explicit. The rest follow as 1 to 4, so inserting a member shifts every
        /// later value.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Gerbt an eine Instanz A eines Objektes die Rechte B weiter
        /// </summary>
        InheritedGroupRight,

        /// <summary>
        /// Gerbt an eine Instanz A eines Objektes vom Typ userrigtsentity und vom Typ CfgUser die Rechte B weiter
        /// </summary>
        InheritedUserRight,

        /// <summary>
        /// Die Instanz A eines Objektes vom Typ userrigtsentity und vom TYp CfgGroup besitzt die Rechte B
        /// </summary>
        GroupRight,

        /// <summary>
        ///  Die Instanz A eines Objektes vom Typ userrigtsentity und vom Typ CfgUser besitzt die Rechte B
        /// </summary>
        UserRight

    }
}
