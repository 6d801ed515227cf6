namespace SecurityTransport
{
    //操作名
    public enum OperationType_
    {
        /// <summary>
        /// Values count from 0 in declaration order, so reordering members changes each number.
        /// </summary>
        LoginSyn,
        UserLogin,
        SubtractMoney,
        SubtractCount,
        MakeAllowUse,
        UserRegisterCode,
        AddProductCount,
        UserSharedInfo
    }
}
