/*
 * Per-community data held in Configure.communityList and saved to a co section of the INI file.
 */
using System;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 登録したコミュニティひとつの情報です。名前とオーナーは分かるまで"???"です。
    /// </summary>
    public class CommunityInformation
    {
        public string communityName = "???";
        public string communityOwner = "???";
        public bool isEnable = true;
    }
}
