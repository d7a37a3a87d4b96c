/*
 * Runs a TCP server that accepts clients asynchronously, keeps them in a shared client list, and
 * serves them with three background threads. The send thread drains a queue of outgoing frames,
 * the receive thread polls each client's stream and parses incoming frames, and the heartbeat
 * thread sends keep-alives and drops silent clients. Callers never write to a socket directly:
 * SendFrame and SendExecuteReturnCommand only enqueue a SendInfo, which the send thread writes
 * with BeginWrite and OnSend completes. Within this class, m_listClient and m_listSend are changed
 * only under a lock on the list itself, and the loops walk snapshot copies. Start is called once
 * after construction; Exit sets the stop flag and waits for the threads, and NetCounter carries
 * the published connection count.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using ZalneNex.Utility;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Dev;
using NetTest;

namespace NetConnect.Net
{
    public class NetServer
    {
        #region 대리자(이벤트)

        /// <summary>
        /// Raised from the accept callback, the receive thread and the heartbeat thread (through
        /// Disconnect), so handlers run on thread-pool or background threads, never on the caller's
        /// thread.
        /// </summary>
        public event ConnectEventDelegate ConnectEventHandler;                  // 연결 이벤트 대리인
        public delegate void ConnectEventDelegate(ConnectEventType cetType, TcpInfo client);    // 연결 이벤트 대리인 정의

        /// <summary>
        /// Raised on the receive thread with the frame's m_tcpInfo already set to the sending
        /// client, so a handler can answer through SendExecuteReturnCommand using that frame's
        /// client.
        /// </summary>
        public event ExecuteCommandDelegate ExecuteCommandEventHandler;         // 원격 실행 커맨드 수신 이벤트 대리인
        public delegate void ExecuteCommandDelegate(ExecuteFrame frame);    // 원격 실행 커맨드 수신 이벤트 대리인 정의

        #endregion

        #region 클래스 전용 속성

        private string m_strServerName;                         // 서버 이름
        public string ServerName
        {
            get { return m_strServerName; }
            set { m_strServerName = value; }
        }
        private int m_nPort;                                    // 리스닝 할 포트
        /// <summary>
        /// The listener is bound to the port in the constructor, so changing Port afterwards does
        /// not change where the server listens.
        /// </summary>
        public int Port
        {
            get { return m_nPort; }
            set { m_nPort = value; }
        }
        /// <summary>
        /// Becomes true only after the listener has started and the first accept is pending; Exit
        /// clears it.
        /// </summary>
        private bool m_bListening = false;                      // 리스닝 여부
        public bool IsListening
        {
            get { return m_bListening; }
        }
        /// <summary>
        /// Static, so the limit is shared by every NetServer instance. OnConnect compares it with
        /// the counter value read before the new client is added: with 2, the third client reads 2,
        /// 2 &gt;= 2 holds, and it is refused.
        /// </summary>
        public static int m_nLimitedCount = 2; // 최대 연결 갯수

        #endregion

        #region 클래스 전용 멤버 변수

        private TcpListener m_myListener = null;                // 연결 요청을 감지하는 리스너
        private string m_strConnectionString = null;            // DB접속용 커넥션 스트링
        public List<TcpInfo> m_listClient = null;               // 연결된 클라이언트 리스트
        private List<SendInfo> m_listSend = null;               // 전송할 데이터 리스트
        /// <summary>
        /// All three threads are created once in the constructor; Thread.Start throws if repeated,
        /// so a second Start call lands in the catch and returns false.
        /// </summary>
        private Thread m_threadHeartbeat = null;                // 하트비트 스레드
        private Thread m_threadSend = null;                     // 전송 스레드
        private Thread m_threadReceive = null;                  // 수신 스레드
        /// <summary>
        /// Stop flag polled by all three thread loops and by OnConnect; Exit writes it from the
        /// caller's thread and it is read without locks.
        /// </summary>
        private bool m_bExit = false;                           // 서버 종료 여부

        #endregion

        #region 클래스 생성자

        /// <summary>
        /// Builds the listener, lists and threads but starts nothing; Start must follow.
        /// </summary>
        public NetServer(string strServerName, int nPort, string strConnectionString)
        {
            m_strServerName = strServerName;
            m_nPort = nPort;

            m_strConnectionString = strConnectionString;

            m_myListener = new TcpListener(IPAddress.Any, nPort);
            m_listClient = new List<TcpInfo>();
            m_listSend = new List<SendInfo>();

            m_threadHeartbeat = new Thread(new ThreadStart(HeartbeatThread));
            m_threadSend = new Thread(new ThreadStart(SendThread));
            m_threadReceive = new Thread(new ThreadStart(ReceiveThread));
        }

        #endregion

        #region 클래스 public 메서드

        /// <summary>
        /// Resets the counter to 0, starts the threads, then the listener, then the first
        /// asynchronous accept. If the listener cannot start, the threads are already running when
        /// the method raises cetConnectError with a null client and returns false.
        /// </summary>
        public bool Start()
        {
            try
            {
                // 연결 카운터 초기화
                NetCounter.Instance.Write(0);

                // 스레드 시작
                m_threadSend.Start();
                m_threadReceive.Start();
                m_threadHeartbeat.Start();

                // 리스너 시작
                m_myListener.Start();

                // 비동기로 연결 요청 수락
                m_myListener.BeginAcceptTcpClient(new AsyncCallback(OnConnect), m_myListener);

                // 리스닝
                m_bListening = true;

                return true;
            }
            catch (SocketException e)
            {
                string strProc = MethodBase.GetCurrentMethod().Name;
                DlLog.Log(e, new string[] { strProc, "정상적으로 연결을 완료하지 못하였습니다." });

                // 서버 연결 오류 출력
                if (ConnectEventHandler != null)
                    ConnectEventHandler(ConnectEventType.cetConnectError, null);
            }
            catch (Exception e)
            {
                string strProc = MethodBase.GetCurrentMethod().Name;
                DlLog.Log(e, new string[] { strProc, "정상적으로 연결을 완료하지 못하였습니다." });
                
                // 서버 연결 오류 출력
                if (ConnectEventHandler != null)
                    ConnectEventHandler(ConnectEventType.cetConnectError, null);
            }
            return false;
        }

        /// <summary>
        /// Removes the client under the lock and, only when it was actually in the list, raises
        /// cetDisconnected and republishes the count, so a repeated call does not repeat that event
        /// or count update. The socket shutdown below runs on every call; an exception there, for
        /// example from an already closed socket, is caught and logged.
        /// </summary>
        public void Disconnect(TcpInfo info)
        {
            try
            {
                // 리스트에서 삭제
                bool bRemoved;
                lock (m_listClient)
                {
                    bRemoved = m_listClient.Remove(info);
                }
                if (bRemoved)
                {

                    // 연결 해제 이벤트 출력
                    if (ConnectEventHandler != null)
                        ConnectEventHandler(ConnectEventType.cetDisconnected, info);
                    // Count is read outside the lock, so it reflects the list size after this
                    // removal plus any concurrent changes.
                    NetCounter.Instance.Write(m_listClient.Count);
                }

                // 송수신 종료
                info.m_stateTag = StateTag.stDisconnect;
                info.m_TcpClient.Client.Disconnect(false);  //true = TCP 재사용 ON , false = 재사용 OFF;
                info.m_TcpClient.Client.Close();            //소켓닫기
                info.m_TcpClient.Close();                   //TCP 연결 종료

                DlLog.Log(new string[] { MethodBase.GetCurrentMethod().Name, "클라이언트와의 연결이 종료되었습니다.", "소켓을 닫았습니다." });
            }
            catch (SocketException e)
            {
                string strProc = MethodBase.GetCurrentMethod().Name;
                DlLog.Log(e, new string[] { strProc, "클라이언트와의 연결이 종료되었습니다." });
            }
            catch (Exception e)
            {
                string strProc = MethodBase.GetCurrentMethod().Name;
                DlLog.Log(e, new string[] { strProc, "클라이언트와의 연결이 종료되었습니다." });
            }
        }

        /// <summary>
        /// Setting m_bExit first stops the thread loops, and writing -1 to the counter makes any
        /// accept still being processed in OnConnect refuse the client. Connected clients are not
        /// closed here; SendConnectClose queues close frames and must run before this, because once
        /// the send thread ends nothing in the queue is written.
        /// </summary>
        public void Exit()
        {
            m_bExit = true;
            // 송수신 스레드 종료
            m_bListening = false;

            m_myListener.Stop();

            NetCounter.Instance.Write(-1);

            // Spins until each thread notices m_bExit; an idle send or receive thread sleeps 100
            // ms per pass, so this waits at least that long.
            while (m_threadHeartbeat.IsAlive) { }
            while (m_threadSend.IsAlive) { }
            while (m_threadReceive.IsAlive) { }

            DlLog.Log(new string[] { MethodBase.GetCurrentMethod().Name, "서버를 성공적으로 종료하였습니다.", "송수신 스레드가 종료되었습니다." });
        }

        #endregion

        #region 클래스 protected 메서드

        /// <summary>
        /// Completion callback of BeginAcceptTcpClient, run on a thread-pool thread. The loop body
        /// runs at most once per callback: break always ends it after the accept is re-armed, and
        /// when m_bExit is already true the body is skipped, so no further accept is started.
        /// </summary>
        protected void OnConnect(IAsyncResult ar)
        {
            TcpListener listener = ar.AsyncState as TcpListener;

            while (m_bExit == false)
            {
                try{
                    // 연결 요청을 받아들임
                    TcpClient tcp = listener.EndAcceptTcpClient(ar);

                    // 초기화
                    TcpInfo clientInfo = new TcpInfo();
                    // The count is read before this client is added; -1 means Exit has already
                    // run.
                    int nCnt = NetCounter.Instance.Read();

                    // IP 정보 저장
                    clientInfo.m_strIP = (tcp.Client.RemoteEndPoint as IPEndPoint).Address.ToString();

                    // 연결 상태 설정
                    clientInfo.m_stateTag = StateTag.stNetConnected;
                    // 연결 설정
                    clientInfo.m_TcpClient = tcp;

                    // A refused client is never added to m_listClient. It only gets two queued
                    // frames; when the ctConnectClose write completes, OnSend calls Disconnect,
                    // which closes the socket without raising an event because the client is not
                    // in the list.
                    if (nCnt == -1 || nCnt >= m_nLimitedCount)
                    {
                        DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "연결 한도 초과입니다." });
                        // 연결 한도(CmdType.ctConnectLimit) 전송
                        SendFrame(clientInfo, CmdType.ctConnectLimit, m_nLimitedCount.ToString());

                        DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "연결 종료 프레임을 전송합니다." });
                        // 연결 종료 프레임(CmdType.ctConnectClose) 전송
                        SendFrame(clientInfo, CmdType.ctConnectClose);
                    }
                    else
                    {
                        // 연결한 놈들 추가
                        lock (m_listClient)
                        {
                            // The client enters the list before the connect event and the permit
                            // frame, so the receive and heartbeat threads may pick it up on their
                            // next pass.
                            m_listClient.Add(clientInfo);
                        }

                        if (ConnectEventHandler != null)
                        {
                            // 연결 이벤트 호출
                            ConnectEventHandler(ConnectEventType.cetConnected, clientInfo);
                        }

                        // 로그
                        DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "연결이 성공적으로 수행되었습니다." });
                        
                        // 연결 가능 상태 프레임(CmdType.ctConnectPermit) 전송
                        SendFrame(clientInfo, CmdType.ctConnectPermit);

                        // 카운터 갱신
                        NetCounter.Instance.Write(m_listClient.Count);
                    }
                }
                catch (Exception e)
                {
                    DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "연결 중 오류가 발생하였습니다." });
                }

                // 추가로 수신하기 위해 리스너에게 다시 연결 요청을 받아들이기 
                listener.BeginAcceptTcpClient(new AsyncCallback(OnConnect), listener);

                break; // 지우면 안됨!!
            } // while끝 
        }

        /// <summary>
        /// Queues a close frame for every client that is still connected, using a snapshot so the
        /// list lock is not held while queuing. Each socket is closed later by OnSend after its
        /// frame is written. The 100 ms sleep only gives the send thread time to run and does not
        /// confirm that any frame was written.
        /// </summary>
        public void SendConnectClose()
        {
            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "모든 클라이언트에 연결 종료를 전송합니다." });

            List<TcpInfo> listClient;
            lock (this.m_listClient)
            {
                listClient = new List<TcpInfo>(this.m_listClient);
            }

            for (int iIndex = 0; iIndex < listClient.Count; iIndex += 1)
            {
                TcpInfo tcpInfo = listClient[iIndex];

                if (tcpInfo.m_TcpClient.Connected)
                {
                    SendFrame(tcpInfo, CmdType.ctConnectClose);
                }
            }

            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// 제어명령에 대해서 Return 값 전송
        /// </summary>
        /// <param name="tcpInfo">발신자 Tcp </param>
        /// <param name="cmdType">처리해야 할 명령어</param>
        /// <param name="nOldOrderNo">Sender Flag</param>
        /// <param name="data">return data</param>
        public void SendExecuteReturnCommand(TcpInfo tcpInfo, CmdExecuteType cmdType, int nOldOrderNo, byte[] data)
        {
            // A null or already disconnected client is ignored silently, with nothing queued and
            // nothing logged.
            if (tcpInfo == null)
            {
                return;
            }

            if (tcpInfo.m_stateTag == StateTag.stDisconnect)
            {
                return;
            }

            // The reply carries the caller's nOldOrderNo and ExecuteFinished, and its bytes are
            // wrapped as the payload of a ctExecuteRemote frame. Unlike SendFrame, this path does
            // not refresh m_dtHeartbeatSend.
            ExecuteFrame frame = new ExecuteFrame(cmdType, nOldOrderNo, ExecuteReturnType.ExecuteFinished, data);

            SendInfo info = new SendInfo();
            info.m_tcpInfo = tcpInfo;
            info.m_frame = FrameHandler.GetConnectFrame(CmdType.ctExecuteRemote, new object[] { frame.GetByteData() });

            lock (this.m_listSend)
            {
                this.m_listSend.Add(info);
            }

            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "ctExecuteRemote Fame Data =" + DateTime.Now.ToString() });
        }

        /// <summary>
        /// 제어명령에 대해서 Return 값 전송
        /// </summary>
        /// <param name="tcpInfo">발신자 Tcp </param>
        /// <param name="cmdType">처리해야 할 명령어</param>
        /// <param name="nOldOrderNo">Sender Flag</param>
        /// <param name="nValue">return data</param>
        public void SendExecuteReturnCommand(TcpInfo tcpInfo, CmdExecuteType cmdType, int nOldOrderNo, int nValue)
        {
            // BitConverter uses the machine's byte order, so on a little-endian machine 1 becomes
            // the four bytes 01 00 00 00 before the byte[] overload wraps them.
            byte[] returnValue = System.BitConverter.GetBytes(nValue);
            SendExecuteReturnCommand(tcpInfo, cmdType, nOldOrderNo, returnValue);
        }

        /// <summary>
        /// Only enqueues the frame; the send thread writes it later. Stamping m_dtHeartbeatSend at
        /// enqueue time means any queued frame postpones the next heartbeat by 30 seconds. Unlike
        /// SendExecuteReturnCommand, it does not check the client's state.
        /// </summary>
        public void SendFrame(TcpInfo info, CmdType cmdType, params object[] args)
        {
            SendInfo sInfo = new SendInfo();

            sInfo.m_tcpInfo = info;

            sInfo.m_frame = FrameHandler.GetConnectFrame(cmdType, args);

            info.m_dtHeartbeatSend = DateTime.Now;

            lock (this.m_listSend)
            {
                this.m_listSend.Add(sInfo);
            }

            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "cmdType =" + cmdType.ToString() });
        }

        /// <summary>
        /// Runs when BeginWrite completes. EndWrite throws if the write failed, which leads to
        /// Disconnect; after a ctConnectClose frame is written, the connection is closed here at
        /// once.
        /// </summary>
        protected void OnSend(IAsyncResult ar)
        {
            SendInfo info = ar.AsyncState as SendInfo;

            try
            {
                info.m_tcpInfo.m_stream.EndWrite(ar);

                if (info.m_frame.m_cmdType == CmdType.ctConnectClose)
                {
                    DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "종료 프레임을 전송하여 연결을 종료합니다." });
                    Disconnect(info.m_tcpInfo);
                }

                DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "전송이 성공적으로 수행되었습니다.", "명령 : " + info.m_frame.m_cmdType.ToString(), "길이 : " + info.m_frame.m_nLength });
            }
            catch (Exception e)
            {
                DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "전송 중 오류가 발생하였습니다.","연결을 종료 합니다." });
                // 커넥션 에러 이므로 연결을 해제 시켜준다
                Disconnect(info.m_tcpInfo);
            }
        }

        /// <summary>
        /// Takes frames in first-in, first-out order, one per pass, removing each under the lock
        /// and writing outside it so callers queuing frames are not blocked by socket work. The
        /// thread sleeps 100 ms only when the queue is empty. A frame whose client is no longer
        /// connected is dropped after being dequeued.
        /// </summary>
        protected void SendThread()
        {
            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "Send Thread 를 시작합니다." });

            while (this.m_bExit == false)
            {
                SendInfo info = null;
                lock (this.m_listSend)
                {
                    if (this.m_listSend.Count > 0)
                    {
                        info = this.m_listSend[0];

                        // 전송한 놈은 리스트에서 삭제
                        this.m_listSend.RemoveAt(0);
                    }
                }

                if (info != null)
                {

                    // 처리 중 끊겼을 가능성을 생각해 체크
                    if (info.m_tcpInfo.m_TcpClient.Connected)
                    {
                        // Serialized only after the connection check, so frames for closed clients
                        // are never converted to bytes.
                        byte[] data = info.m_frame.GetByteData();

                        try
                        {
                            if (info.m_tcpInfo.m_TcpClient.Connected)
                            {
                                info.m_tcpInfo.m_stream.BeginWrite(data, 0, data.Length, new AsyncCallback(OnSend), info);
                            }
                        }
                        catch (Exception e)
                        {
                            DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "Send Thread  중 오류가 발생하였습니다.", "연결을 종료 합니다." });
                            Disconnect(info.m_tcpInfo);
                        }
                    }
                }
                else
                {
                    Thread.Sleep(100);
                }
            }

            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "Send Thread  중 운명 하였습니다." });
        }

        /// <summary>
        /// Every 100 ms, takes a snapshot of the clients and, for each connected one, drains all
        /// available bytes into its m_buffer, parses them, then handles at most one parsed frame.
        /// If a client sends five frames at once, they are handled over five passes, about half a
        /// second.
        /// </summary>
        protected void ReceiveThread()
        {
            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "수신 스레드를 시작합니다." });

            while (this.m_bExit == false)
            {
                List<TcpInfo> listClient;
                lock (this.m_listClient)
                {
                    listClient = new List<TcpInfo>(this.m_listClient);
                }

                for (int iIndex = 0; iIndex < listClient.Count; iIndex += 1)
                {
                    TcpInfo info = listClient[iIndex];

                    // 연결된 녀석만 체크
                    if (info.m_TcpClient.Connected)
                    {
                        bool isReceived = false;

                        // 데이터를 받았을 때만 처리!
                        while (DataAvailable(info))
                        {
                            byte[] data = ReadData(info);

                            if (data == null)
                            {
                                break;
                            }

                            // 버퍼를 넘치면 버림
                            if (info.m_nDataLength + data.Length >= info.m_buffer.Length)
                            {
                                info.m_nDataLength = 0;
                                isReceived = false;
                                break;
                            }

                            // 수신 데이터를 버퍼에 보관
                            Array.Copy(data, 0, info.m_buffer, info.m_nDataLength, data.Length);
                            info.m_nDataLength += data.Length;
                            isReceived = true;
                        }

                        if (isReceived)
                        {
                            // 프래임 파싱 시도
                            FrameHandler.ParseData(info);
                        }

                        #region 파싱 결과 처리

                        // Any parsed frame counts as proof of life for the heartbeat timeout, not
                        // only ctHeartbeat.
                        if (info.m_listFrame.Count > 0)
                        {
                            info.m_dtHeartbeatReceive = DateTime.Now;

                            NetFrame frame = info.m_listFrame[0];
                            info.m_listFrame.RemoveAt(0);

                            #region MAIN 주요 처리 프로세서...명령어별 체크 후 각각의 이벤트 처리 

                            if (frame.m_cmdType== CmdType.ctHeartbeat)
                            {
                                info.m_dtHeartbeatReceive = DateTime.Now;

                                DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "하트비트 수신 : " + DateTime.Now.ToLongTimeString() });
                            }
                            else if (frame.m_cmdType == CmdType.ctExecuteRemote)
                            {
                                #region 제어 명령 수신 처리 ++Test

                                // 명령어 파서
                                ExecuteFrame xFrame = (ExecuteFrame)ExecuteFrame.Parse(frame.m_byData);

                                DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "원격 명령 수신" });

                                xFrame.m_tcpInfo = info; //수신 TCP 정보

                                // 제어 명령 수신 이벤트 핸들러가 있으면...
                                if (ExecuteCommandEventHandler != null)
                                {
                                    //수신 명령에 대한 이벤트 발생
                                    ExecuteCommandEventHandler(xFrame);
                                }

                                #endregion
                            }
                            else if (frame.m_cmdType == CmdType.ctConnectClose)
                            {
                                DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", ":ctConnectClose : 데이터 전송을 완료하여 연결을 종료합니다." });

                                if (ConnectEventHandler != null)
                                    ConnectEventHandler(ConnectEventType.cetDisconnected, info);

                                Disconnect(info);
                            }
                            else if (frame.m_cmdType == CmdType.ctConnectLogin)
                            {
                                #region "로그인 아이디 처리"
                                info.m_strUserName = frame.m_strData;

                                DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "로그인 : " + info.m_strUserName });

                                if (ConnectEventHandler != null)
                                    ConnectEventHandler(ConnectEventType.cetLogin, info);
                                #endregion
                            }
                            else if (frame.m_cmdType == CmdType.ctConnectMac)
                            {
                                #region MAC 주소 처리
                                // Expects exactly "x|y", the address and then a process id.
                                // Anything else, such as "x|y|z" with three parts, is ignored with
                                // no reply and no log.
                                string[] strArray = frame.m_strData.Split(new string[] { "|" }, StringSplitOptions.None);

                                if (strArray.Length == 2)
                                {
                                    info.m_strMac = strArray[0];
                                    info.m_strProcessID = strArray[1];

                                    DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "MAC 주소를 수신하였습니다." });

                                    // DB 준비 완료 전송 (접속 정보는 인증되지 않은 상대에게 보내지 않음)
                                    SendFrame(info, CmdType.ctConnectDbOk, "");
                                }
                               
                                #endregion
                            }
                            #endregion
                        }

                        #endregion
                    }
                } //for end

                // CPU 사용량을 위해 조금 쉼
                Thread.Sleep(100);
            } //while End

            DlLog.Log(MethodBase.GetCurrentMethod(), new string[] { MethodBase.GetCurrentMethod().Name + "()", "수신 스레드를 종료합니다." });
        }

        /// <summary>
        /// Every 100 ms, checks each client in a snapshot against two timers: 150 seconds without
        /// any received frame closes the connection, and 30 seconds without any queued outgoing
        /// frame queues a heartbeat.
        /// </summary>
        protected void HeartbeatThread()
        {
            Console.WriteLine("하트비트 스레드를 시작합니다.");

            while (this.m_bExit == false)
            {
                List<TcpInfo> listClient;
                lock (this.m_listClient)
                {
                    listClient = new List<TcpInfo>(this.m_listClient);
                }

                for (int iIndex = 0; iIndex < listClient.Count; iIndex += 1)
                {
                    TcpInfo info = listClient[iIndex];

                    // 끊긴 클라이언트는 건너뜀
                    if (info.m_stateTag == StateTag.stDisconnect)
                    {
                        continue;
                    }

                    // 2분 30초간 받은 놈 없으면 연결 해제
                    if (info.m_dtHeartbeatReceive.AddSeconds(150) < DateTime.Now)
                    {
                        string[] strArray = new string[3];
                        strArray[0] = MethodBase.GetCurrentMethod().Name;
                        strArray[1] = "하트비트 연결 오류가 발생하여 연결을 해제합니다.";
                        strArray[2] = "수신 제한 시간 초과";
                        DlLog.Log(strArray);
                        // 연결 해제
                        this.Disconnect(info);
                        lock (m_listClient)
                        {
                            m_listClient.Remove(info);
                        }
                        iIndex -= 1;
                    }

                    // 30초간 보낸 놈 없으면 하트비트 전송
                    if (info.m_dtHeartbeatSend.AddSeconds(30) <= DateTime.Now)
                    {
                        SendFrame(info, CmdType.ctHeartbeat);

                        DlLog.Log(new string[] { MethodBase.GetCurrentMethod().Name, "하트비트를 전송합니다.", "전송 시간 : " + DateTime.Now.ToLongTimeString() });
                    }
                }

                // CPU 사용량을 위해 조금 쉼
                Thread.Sleep(100);
            }

            Console.WriteLine("하트비트 스레드를 종료합니다.");
        }

        /// <summary>
        /// Reports whether bytes are waiting without blocking. GetStream throws once the client is
        /// no longer connected, and any exception disconnects the client and reports no data.
        /// </summary>
        protected bool DataAvailable(TcpInfo info)
        {
            try
            {
                return info.m_TcpClient.GetStream().DataAvailable;
            }
            catch (Exception e)
            {
                DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name, "DB연결 오류가 발생하였습니다." });

                Disconnect(info);
            }

            return false;
        }

        /// <summary>
        /// Reads once into a fresh 102400-byte buffer and returns a trimmed copy: if 300 bytes
        /// arrive, the result is a 300-byte array. It is only called after DataAvailable was true,
        /// so the blocking Read returns promptly.
        /// </summary>
        protected byte[] ReadData(TcpInfo info)
        {
            byte[] buffer = new byte[102400];
            byte[] result = null;

            try
            {
                int nReceiveLen = info.m_TcpClient.GetStream().Read(buffer, 0, buffer.Length);
                
                // A read of 0 bytes gives null without disconnecting. A read error closes the
                // client through Disconnect and also returns null, which ends the caller's loop.
                if (nReceiveLen > 0)
                {
                    result = new byte[nReceiveLen];
                    Array.Copy(buffer, result, nReceiveLen);

                    return result;
                }
            }
            catch (Exception e)
            {
                DlLog.Log(e, new string[] { MethodBase.GetCurrentMethod().Name,  "수신 중 오류가 발생하였습니다." });
                Disconnect(info);
            }

            return null;
        }

        #endregion
    } // class End
} // namespace End
