/*
 * Holds an authority flag and four strings (login id, account id, destination path, source name)
 * as unchecked read-write properties. The constructor and Dispose both go through Clear, so a new
 * or disposed instance reads false and empty strings; disposing frees nothing else, and the object
 * stays usable afterwards.
 */
using System;

namespace Bratadex.VELRINIXCopy
{
  public class ClientPathParam : IDisposable
  {
    bool m_bAuthority;
    string m_strUserLoginId;
    string m_strUserAccountId;
    string m_strDestinationPath;
    string m_strSourceName;

    #region Constructor

    public ClientPathParam()
    {
      // Calling Clear here means the string properties start as empty strings rather than null,
      // though the setters still accept null.
      Clear();
    }

    #endregion

    #region Public Method

    public void Clear()
    {
      m_bAuthority = false;
      m_strUserLoginId = string.Empty;
      m_strUserAccountId = string.Empty;
      m_strDestinationPath = string.Empty;
      m_strSourceName = string.Empty;
    }

    #endregion

    #region Public Properties

    public Boolean Authority
    {
      get
      {
        return m_bAuthority;
      }
      set
      {
        m_bAuthority = value;
      }
    }

    public String UserLoginId
    {
      get
      {
        return m_strUserLoginId;
      }
      set
      {
        m_strUserLoginId = value;
      }
    }

    public String UserAccountId
    {
      get
      {
        return m_strUserAccountId;
      }
      set
      {
        m_strUserAccountId = value;
      }
    }

    public String DestinationPath
    {
      get
      {
        return m_strDestinationPath;
      }
      set
      {
        m_strDestinationPath = value;
      }
    }

    public String SourceName
    {
      get
      {
        return m_strSourceName;
      }
      set
      {
        m_strSourceName = value;
      }
    }

    #endregion

    /// <summary>
    /// Only the public Dispose passes true; a false argument resets nothing.
    /// </summary>
    protected virtual void Dispose(Boolean bDisposing)
    {
      if (bDisposing)
      {
        Clear();
      }
    }

    public void Dispose()
    {
      Dispose(true);

      // This class declares no finalizer, so suppressing finalization only matters if a subclass
      // adds one.
      GC.SuppressFinalize(this);
    }
  }
}
