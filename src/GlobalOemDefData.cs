/*
 * Keeps one shared, lazily created set of OEM display settings, such as the service name, page
 * links and display name. getInst builds the instance with defaults on its first call. setOEMData
 * then overwrites the link and name strings from an unmanaged OemDefData struct, and the getters
 * return the stored values. setOEMData writes through the static instance rather than this, so
 * getInst must have run before it.
 */
using System;

public class GlobalOemDefData
{
	private string m_oServiceName;
	private string m_oIPv4PageLink;
	private string m_oIPv6PageLink;
	private string m_oAdminIPv4PageLink;
	private string m_oAdminIPv6PageLink;
	private string m_oDispOemName;
	private string m_oToolGuidePageLink;
	private string m_oServiceIntroPageLink;
	private string m_oOemEnterPrizeCode;
	private int m_iLoginFlg;
	
	private static GlobalOemDefData m_oOemData;
    /// <summary>
    /// Private so that getInst is the only creator. Every link starts empty, the login flag starts
    /// at 0 and the service name has a fixed default.
    /// </summary>
    private GlobalOemDefData() 
	{
	    this.m_oServiceName = "自動バックアップ";
	    this.m_oIPv4PageLink = "";
	    this.m_oIPv6PageLink = "";
	    this.m_oAdminIPv4PageLink = "";
	    this.m_oAdminIPv6PageLink = "";
	    this.m_oDispOemName = "";
	    this.m_oToolGuidePageLink = "";
	    this.m_oServiceIntroPageLink = "";
	    this.m_oOemEnterPrizeCode = "";
	    this.m_iLoginFlg = 0;
	}

    /// <summary>
    /// Each new string(char*) reads its buffer up to the first null character. The enterprise code
    /// and login flag are not touched here and keep their constructor defaults.
    /// </summary>
    unsafe public void setOEMData(OemDefData* oemData)
	{
		m_oOemData.m_oAdminIPv4PageLink = new string(oemData->chAdminIPv4PageLink);
		m_oOemData.m_oAdminIPv6PageLink = new string(oemData->chAdminIPv6PageLink);
		m_oOemData.m_oDispOemName = new string(oemData->chDispOemName);
		m_oOemData.m_oIPv4PageLink = new string(oemData->chIPv4PageLink);
		m_oOemData.m_oIPv6PageLink = new string(oemData->chIPv6PageLink);
		m_oOemData.m_oServiceIntroPageLink = new string(oemData->chServiceIntroPageLink);
		m_oOemData.m_oServiceName = new string(oemData->chServiceName);
		m_oOemData.m_oToolGuidePageLink = new string(oemData->chToolGuidePageLink);
	}

	public static GlobalOemDefData getInst()
	{
		if (m_oOemData == null)
		{
			m_oOemData = new GlobalOemDefData();
		}
		return m_oOemData;		
	}

    public virtual string getServiceName()
	{
		return m_oServiceName;
	}

    public virtual string getIPv4PageLink()
	{
		return m_oIPv4PageLink;
	}

    public virtual string getIPv6PageLink()
	{
		return m_oIPv6PageLink;
	}

    public virtual string getAdminIPv4PageLink()
	{
		return m_oAdminIPv4PageLink;
	}

    public virtual string getAdminIPv6PageLink()
	{
		return m_oAdminIPv6PageLink;
	}

    public virtual string getDispOemName()
	{
		return m_oDispOemName;
	}

    public virtual string getToolGuidePageLink()
	{
		return m_oToolGuidePageLink;
	}

    public virtual string getServiceIntroPageLink()
	{
		return m_oServiceIntroPageLink;
	}

    public virtual string getOemEnterPrizeCode()
	{
		return m_oOemEnterPrizeCode;
	}

    public virtual string getDialogTitle()
	{
		// The title follows whatever service name is current, so after setOEMData it uses the
		// OEM's name; the separator before the suffix is a full-width space.
		return String.Format("{0}　専用ツール", getServiceName());
	}

    public virtual int getLoginFlg()
	{
		return m_iLoginFlg;
	}
}
