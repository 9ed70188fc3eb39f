namespace TestCommon
{
    //用户: MAC地址, 备注名, 全名
    public class User
    {
        public string Mac { get; set; }
        public string RemarksName { get; set; }
        public string FullName { get; set; }
    }
}
