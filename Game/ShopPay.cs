using UnityEngine;
using static GameData;
using System.Xml;

public class ShopPay
{
    public static string PayUrl = "http://203.0.113.10:39892/cgi-bin/trade_http_request:ios_enter";

    static ShopPay _instance;
    public static ShopPay Instance
    {
        get 
        {
            if (_instance == null)
                _instance = new ShopPay();
            return _instance;
        }
    }
    string _pid;
    string _recordPayPath;

    public ShopPay()
    { 
    }

    public void Buy(string pid)
    {
        _pid = pid;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSBuy(pid);
        }
    }

    public void IOSBuy(string pid)
    {
#if UNITY_IPHONE && !UNITY_EDITOR
        TipsUtils.ShowWaitWin("QuotaPay", "正在支付...", "确定", "取消");
        IOSBuyNanager.guid = EngineManager.GetInstance().GetChannel();
        IOSBuyNanager.sdkid = EngineManager.GetInstance().GetSDKId();
        IOSBuyNanager.distributionpoint = EngineManager.GetInstance().GetSubChannel();
        IOSBuyNanager.sandbox = false;
        IOSBuyNanager.unity_object = "[CLBVPilEProvider]";
        IOSBuyNanager.Buy(pid);
        IOSBuyNanager.IOSPayRestorEvt = new IOSBuy.IOSBuyRestroEvent(IOSBuyRestorFunc);
        IOSBuyNanager.IOSPayEvt = new IOSBuy.IOSBuyEvent(IOSBuySuccess);
        IOSBuyNanager.IOSPayFailEvt = new IOSBuy.IOSBuyFailEvent(IOSBuyFailFunc);
#endif
    }

    private void IOSBuySuccess(string receipt)
    {
        string order_id = receipt;
        string pid = _pid;
        string serverId = PLAYER_DATA.ServerId.ToString();
        string playerId = PLAYER_DATA.PlayerId.ToString();
        RecordPay(order_id, pid, serverId, playerId);
        string[] orderArr = receipt.Split(',');
        string purl = PayUrl + "?order_id=" + orderArr[0] + "&ios_receipt=" + orderArr[1] + "&server_id=" +
            PLAYER_DATA.ServerId + "&order_status=" + 1 + "&sdk_id=" + EngineManager.GetInstance().GetSDKId() + "&money=" + 0 + "&role_id=" +
                PLAYER_DATA.PlayerId + "&callback=" + PLAYER_DATA.ServerId + "," +
                    _pid + "&openid=" + SocketClient.GetInstance().User + "&pay_type=" + 1 + "&pay_time=" + 0 + "&chn_id=" +
                        EngineManager.GetInstance().GetChannel() + "&sub_chn_id=" + EngineManager.GetInstance().GetSubChannel() + "&remark=" + 0;
        System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(purl);
        request.Method = "GET";
        request.ContentType = "text/html;charset=UTF-8";
        System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
        System.IO.Stream resStream = response.GetResponseStream();
        System.IO.StreamReader reader = new System.IO.StreamReader(resStream, System.Text.Encoding.GetEncoding("utf-8"));
        string result = reader.ReadToEnd();
        reader.Close();
        resStream.Close();
        Debug.Log("pay result: " + result);

        if (result == "success")
        {
            TipsUtils.HideWaitWin("QuotaPay");
            TipsUtils.ShowTextTips("支付成功", null, "关闭");
            SendPaySuccessMessage();
        }
        else
        {
            TipsUtils.HideWaitWin("QuotaPay");
            TipsUtils.ShowTextTips("支付失败，请联系客户", null, "关闭");
        }
        DeleteRecordPay(receipt);
    }

    private void IOSBuyRestorFunc(string receipt)
    {
        Debug.Log("IOSBuyRestorFunc");
        TipsUtils.HideWaitWin("QuotaPay");
    }

    private void IOSBuyFailFunc()
    {
        Debug.Log("IOS shop pay fail");
        TipsUtils.HideWaitWin("QuotaPay");
    }

	void SendPaySuccessMessage()
	{
	}

    public void CheckPay()
    {
        _recordPayPath = EngineManager.GetInstance().LocalResUrl.Replace("file:///", "") + "userData/";
        if (!System.IO.Directory.Exists(_recordPayPath))
            System.IO.Directory.CreateDirectory(_recordPayPath);
        _recordPayPath += "RecordPay.xml";
        if (System.IO.File.Exists(_recordPayPath))
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_recordPayPath);
            XmlNode root = doc.SelectSingleNode("root");
            if (root != null && root.HasChildNodes)
            {
                XmlElement record = root.FirstChild as XmlElement;
                string serverId = record.GetAttribute("serverId");
                string pid = record.GetAttribute("pid");
                string playerId = record.GetAttribute("playerId");
                string receipt = record.GetAttribute("receipt");
                if (PLAYER_DATA.ServerId.ToString() == serverId && PLAYER_DATA.PlayerId == playerId)
                {
                    Debug.LogError("pay record found, pid: " + pid);
                    _pid = pid;
                    IOSBuySuccess(receipt);
                }
            }
        }
    }

    void RecordPay(string receipt, string pid, string serverId, string playerId)
    {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        if (System.IO.File.Exists(_recordPayPath))
            doc.Load(_recordPayPath);
        XmlNode root = doc.SelectSingleNode("root");
        if (root == null)
        {
            root = doc.CreateElement("root");
            doc.AppendChild(root);
        }
        XmlElement record = root.SelectSingleNode("record[@receipt = '" + receipt + "']") as XmlElement;
        if (record == null)
        {
            record = doc.CreateElement("record");
            root.AppendChild(record);
        }
        record.SetAttribute("receipt", receipt);
        record.SetAttribute("pid", pid);
        record.SetAttribute("serverId", serverId);
        record.SetAttribute("playerId", playerId);
        doc.Save(_recordPayPath);
    }

    void DeleteRecordPay(string receipt)
    {
        if (System.IO.File.Exists(_recordPayPath))
        {        
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_recordPayPath);
            XmlNode root = doc.SelectSingleNode("root");
            if (root != null)
            {
                XmlElement record = root.SelectSingleNode("record[@receipt = '" + receipt + "']") as XmlElement;
                if (record != null)
                    root.RemoveChild(record);
                if (!root.HasChildNodes)
                    System.IO.File.Delete(_recordPayPath);
                else
                {
                    doc.Save(_recordPayPath);
                    CheckPay();
                }
            }
        }
    }
}
