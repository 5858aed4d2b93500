/*
 * Models system and user mail and keeps the client's mailbox in step with the server. MyMail
 * builds both lists from the full mail reply, then applies add, update and delete messages. It
 * raises OnAddMail, OnUpdateMail and OnDelMail with the affected list type, plus an index for adds
 * and deletes. A list of unread mail ids, where status 0 counts as unread, drives the MailWin hint
 * through CheckedMail. Sorting uses MailBase.CompareTo and the system-mail override.
 */
using System;
using System.Collections.Generic;
using network;

/// <summary>
/// Holds the fields shared by both mail kinds. Each subclass constructor fills them from the
/// proto's common part.
/// </summary>
public class MailBase : IComparable
{
    protected string		_mailId;
    protected int			_status;
    protected string		_title;
    protected string		_icon;
    protected List<pb_reward_info> _rewards;

	public MailBase()
	{
	}

    /// <summary>
    /// Orders by status ascending, then by title. Status 0 sorts before status 1, so unread mail
    /// comes first.
    /// </summary>
    public virtual int  CompareTo( object obj)
    {
        MailBase otherMail = (MailBase)obj;

        int diff = _status.CompareTo(otherMail._status);
        if (diff != 0)
        {
            return  diff;
        }

        return _title.CompareTo(otherMail._title);
    }

    public string MailId
    {
        get { return _mailId; }
    }
    public int Status
    {
        get { return _status; }
    }
    public string Title
    {
        get { return _title; }
    }
    public string Icon
    {
        get { return _icon; }
    }
    public List<pb_reward_info> Rewards
    {
        get { return _rewards; }
    }
}

public class DataSystemMail : MailBase
{
    private string _content;
    private string _sender;
    private int _category;
    private string _receiveDate;

    /// <summary>
    /// Title, content, sender and receive date arrive as bytes and are decoded with
    /// StringUtils.toUtf8.
    /// </summary>
    public DataSystemMail( system_mail mail)
    {
        _mailId = mail.common.mail_id;
        _status = (int)mail.common.status;
        _title = StringUtils.toUtf8(mail.common.title);
        _icon = mail.common.icon;
        _rewards = mail.common.reward_s;
        _content = StringUtils.toUtf8(mail.content);
        _sender = StringUtils.toUtf8(mail.sender);
        _category = (int)mail.category;
        _receiveDate = StringUtils.toUtf8(mail.receive_date);
    }
        
    /// <summary>
    /// Orders by status first. Ties are broken by comparing the receive-date strings in reverse,
    /// then by title. The cast requires obj to be a DataSystemMail.
    /// </summary>
    public override int CompareTo(object obj)
    {
        DataSystemMail otherMail = (DataSystemMail)obj;

        int diff = _status.CompareTo(otherMail._status);
        if (diff != 0)
        {
            return  diff;
        }

        // 日期越晚越靠前
        diff =  otherMail._receiveDate.CompareTo(_receiveDate);
        if (diff != 0)
        {
            return diff;
        }

        return _title.CompareTo(otherMail._title);
    }

    public string Content
    {
        get { return _content; }
    }
    public string Sender
    {
        get { return _sender; }
    }
    public int Category
    {
        get { return _category; }
    }
    public string ReceiveDate
    {
        get { return _receiveDate; }
    }
}

/// <summary>
/// User mail has no ordering of its own, so its list sorts by MailBase.CompareTo: status, then
/// title.
/// </summary>
public class DataUserMail : MailBase
{
    private string _fromName;
    private int    _time;

    public DataUserMail( user_mail mail)
    {
        _mailId = mail.common.mail_id;
        _status = (int)mail.common.status;
        _title = StringUtils.toUtf8(mail.common.title);
        _icon = mail.common.icon;
        _rewards = mail.common.reward_s;
        _fromName = StringUtils.toUtf8(mail.from_name);
        _time =(int) mail.time_elapse_seconds;
    }

    public string FromName
    {
        get { return _fromName; }
    }
    public int Time
    {
        get { return _time; }
    }
}


public class MyMail
{
    /// <summary>
    /// Both lists stay null until the first full mail reply. The add, update and delete handlers
    /// use them directly, so that reply must arrive first.
    /// </summary>
    public List<DataSystemMail> SystemMailLst;
    public List<DataUserMail> UserMailList;

    /// <summary>
    /// Ids of mail seen with status 0. A status-1 update or a delete removes an id, and a non-empty
    /// list turns the MailWin hint on.
    /// </summary>
    private List<string> UnreadList;

    public DataEvent.AddMail         OnAddMail;
    public DataEvent.UpdateMail      OnUpdateMail;
    public DataEvent.DelMail         OnDelMail;
    /// <summary>
    /// Raised for a newly added system mail whose pop_flag is set.
    /// </summary>
    public DataEvent.ProtoSignalWithParams ShowMail;

    public enum Type
    {
        System,   // 系统邮件
        User,     // 玩家邮件
    };

    public MyMail()
    {
        UnreadList = new List<string>();

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MAILS, OnMailCallBack);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USER_MAIL_ADD,  OnUserMailAdd );
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SYSTEM_MAIL_ADD, OnSystemMailAdd); 

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USER_MAIL_UPDATE,  OnUserMailUpdate );
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SYSTEM_MAIL_UPDATE, OnSystemMailUpdate);

        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MAIL_DEL, OnMailDelete);
    }

    /// <summary>
    /// Builds fresh lists and sorts only the system list. It then adds the ids of unread mail from
    /// both lists to UnreadList, skipping ids already there, and refreshes the hint.
    /// </summary>
    private void OnMailCallBack(object msg)
    {
        sc_mails protoEx = msg as sc_mails;

        SystemMailLst = new List<DataSystemMail>();
        foreach (system_mail mail in protoEx.system_mail_)
        {
            SystemMailLst.Add(new DataSystemMail(mail));
        }
        SystemMailLst.Sort();

        UserMailList = new List<DataUserMail>();
        foreach (user_mail mail in protoEx.user_mail_)
        {
            UserMailList.Add(new DataUserMail(mail));
        }
        
        ValidSystemMailStatus(SystemMailLst);
        ValidUserMailStatus(UserMailList);
        CheckedMail();
    }

    private void ValidSystemMailStatus(List<DataSystemMail> mails)
    {
        int count = mails.Count;
        for (int i = 0; i < count; ++i)
        {
            if (mails[i].Status == 0 && !UnreadList.Contains(mails[i].MailId))
            {
                UnreadList.Add(mails[i].MailId);
            }
        } 
    }
    private void ValidUserMailStatus(List<DataUserMail> mails)
    {
        int count = mails.Count;
        for (int i = 0; i < count; ++i)
        {
            if (mails[i].Status == 0 && !UnreadList.Contains(mails[i].MailId))
            {
                UnreadList.Add(mails[i].MailId);
            }
        }
    }

    /// <summary>
    /// Appends the mail, re-sorts, and reports the mail's index after sorting. For example, adding
    /// status-0 'C' to [status 0 'B', status 1 'A'] puts it at index 1.
    /// </summary>
    private void OnUserMailAdd( object msg)
    {
        sc_user_mail_add protoEx = msg as sc_user_mail_add;
        DataUserMail newMail = new DataUserMail(protoEx.mail_);

        UserMailList.Add(newMail);
        UserMailList.Sort();
        UnreadList.Add(newMail.MailId);	    // 用户邮件没有附件 状态至为0
        CheckedMail();
        
        if (OnAddMail != null)
        {
            OnAddMail(Type.User, UserMailList.IndexOf(newMail));
        }
    }

    /// <summary>
    /// Same as a user add, except that pop_flag is checked and ShowMail may be raised before
    /// OnAddMail.
    /// </summary>
    private void OnSystemMailAdd( object msg)
    {
        sc_system_mail_add protoEx = msg as sc_system_mail_add;
        DataSystemMail newMail = new DataSystemMail(protoEx.mail_);

        SystemMailLst.Add(newMail);
        SystemMailLst.Sort();
        UnreadList.Add(newMail.MailId);	 // 系统邮件必须该状态
        CheckedMail();
		
		//显示邮件，默认显示，protocol控制显示
		CheckedShowMail (protoEx);
		
        if (OnAddMail != null)
        {
            OnAddMail(Type.System, SystemMailLst.IndexOf(newMail));
        }
    }

    /// <summary>
    /// Replaces the matching mail in place with a new wrapper and does not re-sort the user list.
    /// The unread id is dropped only when the new status is 1. OnUpdateMail fires even when no id
    /// matches.
    /// </summary>
    private void OnUserMailUpdate(object msg)
    {
        user_mail protoEx = (msg as sc_user_mail_update).mail_;
        int count = UserMailList.Count;

        for (int i = 0; i < count; ++i)
        {
            if (UserMailList[i].MailId == protoEx.common.mail_id)
            {
                UserMailList[i] = new DataUserMail(protoEx);
                if (UserMailList[i].Status == 1 && UnreadList.Contains(UserMailList[i].MailId))
                {
                    UnreadList.Remove(UserMailList[i].MailId);
                    CheckedMail();
                }
                break;
            }
        }

        if (OnUpdateMail != null)
        {
            OnUpdateMail(Type.User);
        }
    }

    /// <summary>
    /// Works like the user update but re-sorts afterwards, so a system mail whose status changed
    /// can move position.
    /// </summary>
    private void OnSystemMailUpdate( object msg)
    {
        system_mail protoEx = (msg as sc_system_mail_update).mail_;
        int count = SystemMailLst.Count;

        for (int i = 0; i < count; ++i)
        {
            if (SystemMailLst[i].MailId == protoEx.common.mail_id)
            {
                SystemMailLst[i] = new DataSystemMail(protoEx);
                if (SystemMailLst[i].Status == 1 && UnreadList.Contains(SystemMailLst[i].MailId))
                {
                    UnreadList.Remove(SystemMailLst[i].MailId);
                    CheckedMail();
                }
                break;
            }
        }

        SystemMailLst.Sort();

        if (OnUpdateMail != null)
        {
            OnUpdateMail(Type.System);
        }
    }

    // 当删除的邮件如果是未读 或者未领取附件的emial 时候
    private void OnMailDelete(object msg)
    {
        // The unread id and the hint are updated before the lists are searched, so they change
        // even when no stored mail has that id.
        string mailId = (msg as sc_mail_del).mail_id;

        // 看是否能在未读邮件里面删除
        if (UnreadList.Contains(mailId))
        {
            UnreadList.Remove(mailId);
        }

        CheckedMail();

        // 移除指定邮件
        int count = SystemMailLst.Count;
        // Searches from the end and stops at the first hit, so at most one mail is removed. The
        // system list is searched before the user list. OnDelMail receives the removed mail's
        // position as it was before removal.
        for (int i = count; i > 0; --i)
        {
            if (SystemMailLst[i - 1].MailId == mailId)
            {
                SystemMailLst.RemoveAt(i - 1);
                if (OnDelMail != null)
                {
                    OnDelMail(Type.System, i - 1);
                }
                return;
            }
        }

        count = UserMailList.Count;
        for (int i = count; i > 0; --i)
        {
            if (UserMailList[i - 1].MailId == mailId)
            {
                UserMailList.RemoveAt(i - 1);
                if (OnDelMail != null)
                {
                    OnDelMail(Type.User, i - 1);
                }
                return;
            }
        }
    }

    private void CheckedMail()
    {
        // The hint is on while any unread id remains and off when none do.
        GameUtils.GameHintFunc("MailWin", (UnreadList.Count > 0));
    }
    
	private void CheckedShowMail(sc_system_mail_add msg)
	{
		// Shows a second DataSystemMail built from the same proto, not the instance stored in
		// SystemMailLst.
		if (msg.mail_.common.pop_flag && ShowMail != null)
		{
			ShowMail(new DataSystemMail(msg.mail_));
		}
	}
}
