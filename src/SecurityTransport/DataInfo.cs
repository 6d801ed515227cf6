using System;


using ProtoBuf;


namespace SecurityTransport
{
    //数据内容
    [ProtoContract]
    public class DataInfo
    {
        //操作名
        [ProtoMember(101)]
        public OperationType_ Operation;
        //是否成功
        [ProtoMember(102)]
        public bool IsSucceed;
        //返回的错误信息
        [ProtoMember(103)]
        public string ErrorInfo;

        //客户端发起的数据
        //客户端公钥
        [ProtoMember(301)]
        public string RsaPublic;
        //通讯令牌
        [ProtoMember(302)]
        public string ApplicationToke;
        //应用程序的版本号
        [ProtoMember(303)]
        public string Version;
        //用户服务器验证令牌
        [ProtoMember(304)]
        public string UserServerSynToke;


        //用户名
        [ProtoMember(401)]
        public string UserName;
        //密码
        [ProtoMember(402)]
        public string Password;
        //用户开始时间
        [ProtoMember(403)]
        public DateTime UserStartDate;
        //用户到期时间
        [ProtoMember(404)]
        public DateTime UserEndDate;
        //用户数据库ID
        [ProtoMember(405)]
        public int UserDataId;
        //用户是VIP
        [ProtoMember(406)]
        public bool IsVip;
        //用户的余额
        [ProtoMember(407)]
        public int Usermoney;
        //用户的信息
        [ProtoMember(408)]
        public string UserInfo;
        //已经使用次数
        [ProtoMember(409)]
        public int UserCountControl;


        //控制提示
        //是否提示
        [ProtoMember(501)]
        public bool IsShowDialog;
        //控制提示的信息
        [ProtoMember(502)]
        public string IsShowDialog_Info;
        //是否立刻杀死程序
        [ProtoMember(503)]
        public bool IsKillApplication;


        //整个数据包验签用的
        [ProtoMember(601)]
        public string B_RsaSign;


        //上传
        //上次返回客户端
        //注册码
        [ProtoMember(701)]
        public string RegisterCode;
        //硬盘序列号
        [ProtoMember(702)]
        public string RegisterCodeHdd;
        //RSA私钥
        [ProtoMember(703)]
        public string RegisterCodeKey;
        //系统信息
        [ProtoMember(704)]
        public string RegisterCodeSystemInfo;

        //必须有个无参的构造函数，不然不会成功
        public DataInfo()
        {
            //操作名
            Operation = OperationType_.LoginSyn;
            //是否成功
            IsSucceed = false;
            //返回的错误信息
            ErrorInfo = "";


            //客户端公钥
            RsaPublic = "";
            //通讯令牌
            ApplicationToke = "";
            //应用程序的版本号
            Version = "";
            //用户服务器验证令牌
            UserServerSynToke = "";


            //用户名
            UserName = "";
            //密码
            Password = "";
            //用户开始时间
            UserStartDate = DateTime.Now;
            //用户到期时间
            UserEndDate = DateTime.Now;
            //用户数据库ID
            UserDataId = 0;
            //用户是VIP
            IsVip = false;
            //用户的余额
            Usermoney = 0;
            //用户的信息
            UserInfo = "";
            //已经使用次数
            UserCountControl = 0;


            //控制提示
            //是否提示
            IsShowDialog = false;
            //控制提示的信息
            IsShowDialog_Info = "";
            //是否立刻杀死程序
            IsKillApplication = false;


            //整个数据包验签用的
            B_RsaSign = "";


            //上传
            //上次返回客户端
            //注册码
            RegisterCode = "";
            //硬盘序列号
            RegisterCodeHdd = "";
            //RSA私钥
            RegisterCodeKey = Convert.ToString(false);
            //系统信息
            RegisterCodeSystemInfo = "";
        }



    }




}
