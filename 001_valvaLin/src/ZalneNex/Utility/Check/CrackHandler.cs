using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using ZalneNex.Utility;
using valvaLin.Data;

namespace ZalneNex.Utility.Check
{
    public class CrackHandler
    {
        // 单例模式
        private static CrackHandler m_cLinit = null;
        public static CrackHandler Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_cLinit == null)
                    m_cLinit = new CrackHandler();
                return m_cLinit;  
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CrackHandler()
        {
            // 底版本号不能变
            m_strUnCrackVer       = "1.30.2017.0905";
            m_strUnCrackMd5       = "UNCRACKED_FILE_MD5";
            m_strUnCheckVersion   = "1.30.2017.0905";
            m_iTimerInterval      = 100;
            m_strUpdateInfoPath   = "http://update.example/Downloads/valvaLin/UpdateInfo.ini";
            m_strUpdateUrl        = "http://update.example/Downloads/Update/xyDev_Update2.exe";
            m_strCodeProvider     = "Code\\CodeProvider.dll";
            m_strCheckCodePath    = "Platform\\ZalneNex.Plugin.dll";
            m_strTypeName         = "Platform.CrackCheck";
            m_strNewVersion       = "";
            m_strNewMd5           = "";
            m_dictCrackInfo       = new List<KeyValuePair<string, string>>();
        }
        #region 成员
        /// <summary>
        /// 未破解版的版本号
        /// </summary>
        private readonly string         m_strUnCrackVer;
        /// <summary>
        /// 未破解版的MD5
        /// </summary>
        private readonly string         m_strUnCrackMd5;
        /// <summary>
        /// 破解文件的更新信息地址
        /// 01:链接地址
        /// 02:md5
        /// </summary>
        private readonly string         m_strUpdateInfoPath;
        /// <summary>
        /// 当前校验文件的版本
        /// </summary>
        private string                  m_strUnCheckVersion;
        /// <summary>
        /// 计时器间隔
        /// </summary>
        private readonly int            m_iTimerInterval;
        /// <summary>
        /// 下载链接
        /// </summary>
        private           string        m_strUpdateUrl;
        /// <summary>
        /// 参照文件路径(时间属性)
        /// </summary>
        private readonly string         m_strCheckCodePath;
        /// <summary>
        /// 校验文件路径
        /// </summary>
        private readonly string         m_strCodeProvider;
        /// <summary>
        /// 实现类
        /// </summary>
        private readonly string         m_strTypeName;
        /// <summary>
        /// 最新版本
        /// </summary>
        private           string        m_strNewVersion;
        /// <summary>
        /// 最新校验文件的MD5
        /// </summary>
        private           string        m_strNewMd5;
        /// <summary>
        /// 上次检查的结果
        /// </summary>
        private bool                    m_bCheckResult;
        /// <summary>
        /// 父组件
        /// </summary>
        private object                  m_objParent;
        /// <summary>
        /// 计时器
        /// </summary>
        private System.Windows.Forms.Timer m_timer;
        /// <summary>
        /// 下载的破解特征
        /// </summary>
        private List<KeyValuePair<string, string>>                  m_dictCrackInfo;
        /// <summary>
        /// 内置破解特征
        /// </summary>
        private List<KeyValuePair<string, string>>                  m_dictFreeInfo;
        /// <summary>
        /// 执行免登陆check
        /// </summary>
        private Func<bool>              m_funcFreeCheck;
        /// <summary>
        /// 执行注册验证
        /// </summary>
        private Func<bool>              m_funcRegCheck;
        #endregion
        #region 公有函数
        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(object objParent, Func<bool> funcFreeCheck, Func<bool> funcRegCheck)
        {
            m_funcFreeCheck = funcFreeCheck;
            m_funcRegCheck = funcRegCheck;
            m_objParent = objParent;
            m_timer = new System.Windows.Forms.Timer();
            m_timer.Interval = m_iTimerInterval;
            m_timer.Tick += new EventHandler(TimerEvent);
            m_timer.Enabled = true;
        }
        /// <summary>
        /// 计时器
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void TimerEvent(object sender, EventArgs e)
        {
            m_timer.Enabled = false;
            var thread = new Thread(CrackCheck);
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// 核对回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CrackCheck()
        {
            CheckCrackDB();
            m_bCheckResult = Check();
        }
        /// <summary>
        /// 检测本地校验文件的版本，不合格则删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckCrackDB()
        {
            var path = App.AppPath(m_strCodeProvider);
            var file = new FileInfo(path);
            if (file.Exists == false)
            {
                m_strUnCheckVersion = "0.0.0.0";
                return;
            }
            var info = FileVersionInfo.GetVersionInfo(path);
            m_strUnCheckVersion = info.FileVersion;
            if (Regex.IsMatch(m_strUnCheckVersion, @"^\d+(\.\d+){3}$"))
            {
                var iCompare = m_strUnCheckVersion.CompareTo(m_strUnCrackVer);
                // 当前版本较新
                if (iCompare > 0)
                    return;
                // 未破解的原始版本
                if (iCompare == 0 && MD5Hashing.HashFile(path) == m_strUnCrackMd5)
                    return;
            }
            try
            {
                if (DeleteCrackFile(path) == false)
                    Thread.Sleep(-1);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, "删除校验文件失败");
                Thread.Sleep(-1);
            }
            m_strUnCheckVersion = "0.0.0.0";
        }
        /// <summary>
        /// 删除校验文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool DeleteCrackFile(string path)
        {
            var file = new FileInfo(path);
            if (file.Exists == false)
                return true;
            if (file.IsReadOnly == true)
                file.IsReadOnly = false;
            File.Delete(path);
            return File.Exists(path) == false;
        }
        /// <summary>
        /// 检查验证码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Check()
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)WebRequest.Create(m_strUpdateInfoPath);
            System.Net.WebResponse response = null;
            try
            {
                response = request.GetResponse();
                // 成功返回文件信息
                if (((HttpWebResponse)response).StatusCode == (HttpStatusCode.OK))
                {
                    if (response.ContentType.Contains("application/octet-stream"))
                    {
                        Stream stream = response.GetResponseStream();
                        byte[] buffer = new byte[response.ContentLength];
                        int total = stream.Read(buffer, 0, (int)(response.ContentLength));
                        while (total < response.ContentLength)
                        {
                            var read = stream.Read(buffer, total, (int)(response.ContentLength - total));
                            if (read <= 0)
                                break;
                            total += read;
                        }
                        stream.Close();
                        ((HttpWebResponse)response).Close();
                        if (total < response.ContentLength)
                            return false;
                        var path = Environment.GetEnvironmentVariable("TEMP").TrimEnd('\\') + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        var newStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        newStream.Write(buffer, 0, total);
                        newStream.Close();
                        if (CheckUpdate(path) == false)
                            return false;
                        // 已是最新版本
                        if (m_strUnCheckVersion.CompareTo(m_strNewVersion) == 0)
                        {
                            var src = MD5Hashing.HashFile(App.AppPath(m_strCodeProvider));
                            if (src == m_strNewMd5)
                                return true;
                        }
                        if (GetDll() == false)
                            return false;
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            return false;
        }
        /// <summary>
        /// 读取升级文件信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CheckUpdate(string path)
        {
            var ini = new Ini(path);
            var v = ini.IniReadValue("免登陆校验", "Version");
            if (v.Trim() == "")
                return false;
            m_strNewVersion = v;

            v = ini.IniReadValue("免登陆校验", "Url");
            if (v.Trim() == "")
                return false;
            m_strUpdateUrl = v.Trim();

            v = ini.IniReadValue("免登陆校验", "MD5");
            if (v.Trim() == "")
                return false;
            m_strNewMd5 = v.Trim();

            var iCount = ini.IniReadInt("破解校验", "Count");
            for (int i = 1; i <= iCount; i++)
            {
                var vS = ini.IniReadValue("破解校验", i.ToString());
                if (vS.Trim() == "")
                    return false;
                var arr = vS.Split('#');
                m_dictCrackInfo.Add(new KeyValuePair<string, string>(arr[0], arr[1]));
            }
            return true;
        }
        /// <summary>
        /// 获取新的校验文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetDll()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_strUpdateUrl);
            System.Net.WebResponse response = null;
            try
            {
                response = request.GetResponse();
                // 成功返回文件信息
                if (((HttpWebResponse)response).StatusCode == (HttpStatusCode.OK))
                {
                    if (response.ContentType.Contains("application/octet-stream"))
                    {
                        Stream stream = response.GetResponseStream();
                        byte[] buffer = new byte[response.ContentLength + 100];
                        var iTotal = stream.Read(buffer, 0, (int)(response.ContentLength));
                        while (iTotal < response.ContentLength)
                        {
                            var iRead = stream.Read(buffer, iTotal, (int)(response.ContentLength - iTotal));
                            if (iRead <= 0)
                                break;
                            iTotal += iRead;
                        }
                        stream.Close();
                        ((HttpWebResponse)response).Close();
                        if (iTotal < response.ContentLength)
                            return false;
                        var path = Environment.GetEnvironmentVariable("TEMP").TrimEnd('\\') + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        var newStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        newStream.Write(buffer, 0, iTotal);
                        newStream.Close();

                        var src = App.AppPath(m_strCodeProvider);
                        try
                        {
                            // 删除旧的
                            if (DeleteCrackFile(src) == false)
                                Thread.Sleep(-1);
                            // 替换为新下载的
                            File.Copy(path, src, true);
                            if (File.Exists(src) == false)
                                Thread.Sleep(-1);
                        }
                        catch (Exception ex)
                        {
                            DlLog.Log(ex, "替换校验文件失败");
                            Thread.Sleep(-1);
                        }
                        var Info = new FileInfo(src);
                        var currInfo = new FileInfo(m_strCheckCodePath);
                        if (Info.Exists == false)
                            return false;
                        // 将参照文件的时间属性复制到新下载的文件中
                        Info.CreationTime = currInfo.CreationTime;
                        Info.LastAccessTime = currInfo.LastAccessTime;
                        Info.LastWriteTime = currInfo.LastWriteTime;
                        m_strUnCheckVersion = m_strNewVersion;
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            return false;
        }
        /// <summary>
        /// 核对回调
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckFile()
        {
            // 免登陆
            if (valvaLin.Data.SysCfg.FreeVersion)
            {
                CheckCrackInfo(valvaLin.Data.SysCfg.DictCrackInfo);
                return m_funcFreeCheck();
            }
            try
            {
                if (m_strUnCheckVersion.CompareTo(m_strUnCrackVer) < 0)
                    Thread.Sleep(-1);
                // 版本号必须以4开头
                if (m_strUnCheckVersion[0] != '4')
                    Thread.Sleep(-1);
                if (string.IsNullOrEmpty(valvaLin.Data.SysCfg.m_strKeyID) || valvaLin.Data.SysCfg.m_strKeyID.Length != 9)
                    Thread.Sleep(-1);
                // 内置通用破解
                CheckBuiltinCrackInfo(valvaLin.Data.SysCfg.DictCrackInfo);
                CheckCrackInfo(valvaLin.Data.SysCfg.DictCrackInfo);
                if (m_bCheckResult && string.IsNullOrEmpty(m_strNewMd5) == false
                    && m_strNewMd5 != MD5Hashing.HashFile(App.AppPath(m_strCodeProvider)))
                    throw new Exception("破解包校验错误.");

                var path = App.AppPath(m_strCodeProvider);
                var pathTemp = Path.GetTempFileName();
                File.Copy(path, pathTemp, true);
                var assembly = Assembly.LoadFile(pathTemp);
                var type = assembly.GetType(m_strTypeName);
                var obj = Activator.CreateInstance(type, new object[] { m_objParent, valvaLin.Data.SysCfg.DictCrackInfo });
                var method = type.GetMethod("FreeCB_");
                method.Invoke(obj, null);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                Thread.Sleep(-1);
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckBuiltinCrackInfo(Dictionary<string, object> dict)
        {
            if (m_dictFreeInfo == null)
                m_dictFreeInfo = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("Platform.Mgr","0"),
                    new KeyValuePair<string, string>("Platform.Mgr","0"),
                    new KeyValuePair<string, string>("UserManage",""),
                    new KeyValuePair<string, string>("Platform.Mgr","0"),
                    new KeyValuePair<string, string>("Platform.Mgr","0"),
                };
            foreach (var k in m_dictFreeInfo)
            {
                if (dict.ContainsKey(k.Key) && k.Value == MD5Hashing.HashString_UTF8("", dict[k.Key] as string))
                    Thread.Sleep(-1);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CheckCrackInfo(Dictionary<string, object> dict)
        {
            foreach (var k in m_dictCrackInfo)
            {
                if (dict.ContainsKey(k.Key) && k.Value == MD5Hashing.HashString_UTF8("", dict[k.Key] as string))
                    Thread.Sleep(-1);
            }
        }
        #endregion
    }
}
