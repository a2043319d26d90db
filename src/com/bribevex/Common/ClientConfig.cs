/*
 * Holds general client settings filled from data: channel, crash-reporting and logging switches,
 * app IDs, server base addresses, reference resolution, wait and timeout times, screen blur
 * parameters, and input thresholds.
 */
using UnityEngine;
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// Serializable so the Vector2 and other fields can be filled from data; there is no logic, so
    /// every value is used exactly as read.
    /// </summary>
    [Serializable]
    public class ClientConfig : JsonData
    {
        public string Channel;                          // 渠道
        public bool BuglyDebugMode;                     // 客户端Bugly生产模式
        public string AutoReportLogLevel;               // 向bugly报告日志等级
        public string BuglyAppIDForAndroid;             // Bugly平台上安卓app id
        public string BuglyAppIDForIOS;                 // Bugly平台上苹果app id
        public string Wechatappid;                      // appid
        public string WechatappSecretst;                // appSecretst
        public bool IsEnableDebug;
        public bool DebugLogInReleaseBuild;             // 正式包出debug、warning、error级别的log
        public string CDNServerBaseURL;                 // 【已删】客户端热更新服务器基地址
        public string DownloadServerBaseURL;            // 客户端下载服务器基地址
        public string UploadServerBaseURL;              // 客户端上传服务器基地址
        public Vector2 DatumResolution;                 // 基准分辨率
        /// <summary>
        /// Seconds, like the wait and timeout values that follow.
        /// </summary>
        public float ShowWaitServerUITime;              // 等待服务器响应的UI提示的时间, 单位: 秒 
        public float LiuHaiScreenEdgeDistance;          // 适配刘海屏U型那种不对称状态和正方形状态
        public float ShowWaitServerUITimeAfterCGLogin;  // CG登陆后等待服务器响应式UI提示时间
        public float WaitServerResponseTimeout;         // 等待服务器响应超时时间 
        public bool ShowScreenBlur;                     // 是否显示磨砂玻璃效果
        /// <summary>
        /// The three blur values work together: the number of downsampling steps, the sample spread
        /// and the number of blur passes.
        /// </summary>
        public int ScreenBlurDownSampleNum;             // 降采样次数
        public float ScreenBlurSpreadSize;              // 采样的快大小（该参数过大可能造成虚影）
        public int ScreenBlurIterations;                // 进行模糊处理的迭代次数
        /// <summary>
        /// Minimum gaps that rate-limit sends and clicks.
        /// </summary>
        public float MinSendMessageInterval;            // 最小发送消息间隔时间
        public float MinClickInterval;                  // 最小点击时间间隔
        /// <summary>
        /// Swipe detection uses two limits: a gesture must finish within this time and travel at
        /// least the distance below.
        /// </summary>
        public float ClickSwipeTimeSensitivity;         // 用户触屏滑动的最大时间间隔，单位：秒
        public float ClickSwipeDistanceSensitivity;     // 用户触屏滑动的最小距离
    }
}
