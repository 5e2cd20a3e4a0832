namespace RENVABEX.Services.Gongyong
{
    //定义更新通知主界面刷新的委托
    public delegate void DelegatageShuaxinxiaoxi(string msg);
}
