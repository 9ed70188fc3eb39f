/*
 * Holds data for networking code in two classes. One pairs a received byte buffer with the remote
 * endpoint it came from, and the other pairs a remote endpoint with a TestCommon.User.
 */
using System.Windows.Forms;

namespace TestClient
{
    #region 数组实体
    public class ObjectEndPoint //数组实体
    {
        public byte[] obbyte;
        public System.Net.IPEndPoint remotePoint;
        /// <summary>
        /// Keeps the given references as they are, without copying them or checking for null.
        /// </summary>
        public ObjectEndPoint(byte[] data, System.Net.IPEndPoint remoteIP)
        {
            obbyte = data;
            remotePoint = remoteIP;
        }
    }
    #endregion

    #region 用户打洞信息
    public class UserHolePunch//用户打洞信息
    {
        public System.Net.IPEndPoint remotePoint;
        public TestCommon.User user;

        //用户打洞构造函数
        public UserHolePunch()
        {

        }
        //用户打洞构造函数
        public UserHolePunch(System.Net.IPEndPoint _remotePoint, TestCommon.User _user)
        {
            remotePoint = _remotePoint;
            user = _user;
        }
    }
    #endregion


}
