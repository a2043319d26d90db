/*
 * Interstitial ad listener that tracks readiness and forwards events to two actions the caller
 * assigns. loadSuccessAction runs when an ad loads and again when it shows. showEndAction runs 0.2
 * seconds after the ad closes, fails to play or fails to show. Closing also requests the next
 * interstitial load, so one ad is kept loading after each close.
 */
using System;
using AnyThinkAds.Api;
using UnityEngine;
namespace com.bribevex.ChannelSDK.topon
{
    public class InterstitalCallback : ATInterstitialAdListener
    {
        public bool adReady = false;
        /// <summary>
        /// Called from both onInterstitialAdLoad and onInterstitialAdShow, so one ad can invoke it
        /// twice: once at load and once at show.
        /// </summary>
        public Action loadSuccessAction;
        /// <summary>
        /// Not called directly; showEndHandler schedules it through the task queue.
        /// </summary>
        public Action showEndAction;

        public void onInterstitialAdClick(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer callback onInterstitialAdClick :" + unitId);
        }

        public void onInterstitialAdClose(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer callback onInterstitialAdClose :" + unitId);
            showEndHandler();
            // Runs after showEndHandler has queued the end action, so the next interstitial begins
            // loading right after a close.
            IdiomSDKManager.loadInterstitialAd();
        }

        public void onInterstitialAdEndPlayingVideo(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer callback onInterstitialAdEndPlayingVideo :" + unitId);
        }

        public void onInterstitialAdFailedToPlayVideo(string unitId, string code, string message)
        {
            showEndHandler();
            Debug.Log("Developer callback onInterstitialAdFailedToPlayVideo :" + unitId + "--code:" + code + "--msg:" + message);
        }

        public void onInterstitialAdLoad(string unitId)
        {
            Debug.Log("Developer callback onInterstitialAdLoad :" + unitId);
            if(loadSuccessAction != null)
            {
                loadSuccessAction();
            }
            // Set after loadSuccessAction runs, so a handler that reads adReady during the first
            // load still sees false.
            adReady = true;
        }

        public void onInterstitialAdLoadFail(string unitId, string code, string message)
        {
            Debug.Log("Developer callback onInterstitialAdLoadFail :" + unitId + "--code:" + code + "--msg:" + message);
        }

        public void onInterstitialAdShow(string unitId, ATCallbackInfo callbackInfo)
        {
            if (loadSuccessAction != null)
            {
                loadSuccessAction();
            }
            Debug.Log("Developer callback onInterstitialAdShow :" + unitId);
        }

        public void onInterstitialAdStartPlayingVideo(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer callback onInterstitialAdStartPlayingVideo :" + unitId);
        }

        public void onInterstitialAdFailedToShow(string unitId)
        {
            showEndHandler();
            Debug.Log("Developer callback onInterstitialAdFailedToShow :" + unitId);
        }
        /// <summary>
        /// Checks showEndAction for null when scheduling, then runs it 0.2 seconds later on the
        /// task queue.
        /// </summary>
        void showEndHandler()
        {
            if (showEndAction == null) return;
            ManagerMediator.TaskQueueManager.DelayAction(() =>
            {
                showEndAction();
            }, 0.2f);
        }
    }
}
