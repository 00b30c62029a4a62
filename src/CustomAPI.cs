/*
 * Maps a coin pack index to its coin amount, as a number or as display text, and asks the Android
 * Java side whether a rewarded video is ready for a tag. The two price methods hold the same
 * index-to-amount table and must be kept in step. Any index outside 1 to 8 falls back to 100000.
 * The video check needs no setup call and answers false off Android.
 */
using UnityEngine;

namespace Unity_Plugn
{
    public class CustomAPI : MonoBehaviour
    {

        public static CustomAPI instance;
        //--------------是否有视屏广告----------------//
        public static bool isRewardLoaded(string tag)
        {
            Debug.Log("isAvailable");
            // Off Android the Java bridge does not exist, so the answer is false without touching
            // JNI.
            if (Application.platform != RuntimePlatform.Android)
            {
                return false;
            }
            AndroidJNIHelper.debug = false;
            // The using block disposes the Java class handle once the static call returns; the tag
            // is passed on unchanged as the only argument.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.kuaiyouxi.gamepad.sdk.shell.assist.SDKAssist"))
            {
                return jc.CallStatic<bool>("isIncentivizedAvailable", new object[] { tag });
            }

        }

        public static string getCoinPriceStr(int index)
        {
            string str = "";
            // Example: index 3 gives "40000 Coins", while index 0 or 9 hits the default and gives
            // "100000 Coins".
            switch (index)
            {
                case 1:
                    str = 10000 + " Coins";
                    break;
                case 2:
                    str = 20000 + " Coins";
                    break;
                case 3:
                    str = 40000 + " Coins";
                    break;
                case 4:
                    str = 60000 + " Coins";
                    break;
                case 5:
                    str = 100000 + "";
                    break;
                case 6:
                    str = 200000 + " Coins";
                    break;
                case 7:
                    str = 250000 + " Coins";
                    break;
                case 8:
                    str = 300000 + " Coins";
                    break;
                default:
                    str = 100000 + " Coins";
                    break;
            }
            return str;
        }

        public static int getCoinPriceInt(int index)
        {
            int pNumb = 0;
            // Same amounts as getCoinPriceStr, so index 2 yields 20000 and unknown indexes yield
            // 100000.
            switch (index)
            {
                case 1:
                    pNumb = 10000;
                    break;
                case 2:
                    pNumb = 20000;
                    break;
                case 3:
                    pNumb = 40000;
                    break;
                case 4:
                    pNumb = 60000;
                    break;
                case 5:
                    pNumb = 100000;
                    break;
                case 6:
                    pNumb = 200000;
                    break;
                case 7:
                    pNumb = 250000;
                    break;
                case 8:
                    pNumb = 300000;
                    break;
                default:
                    pNumb = 100000;
                    break;
            }
            return pNumb;
        }

    }

}
