/*
 * Static store for the shared GlobalOemDefData object and a function-group code string, plus the
 * mapping of that code to OemFunctionGroup. Callers set both values first; getOemFunctionGroup
 * then turns the stored string into an enum value.
 */
using System;

namespace VELRINIX	
{
    public class Util
    {
        /// <summary>
        /// Values run 0 to 7 in declaration order, matching the digit strings that
        /// getOemFunctionGroup accepts.
        /// </summary>
        public enum OemFunctionGroup
        {
            Full = 0,
            NoMyNumber,
            OnlyBackup,
            NoShare,
            OnlySchedule,
            NoSchedule,
            OnlyMyNumber,
            OnlyShare
        }
        
        private static GlobalOemDefData oemData;
	    private static string functionGroup;
		    
    	public static void setOemDefData(GlobalOemDefData data)
	    {
		    oemData = data;
	    }
	
    	public static GlobalOemDefData getOemDefData()
	    {
		    return oemData;
	    }
	
    	public static void setFunctionGroup(string group)
	    {
		    functionGroup = group;
	    }
	
    	public static string getFunctionGroup()
	    {
		    return functionGroup;
	    }

        /// <summary>
        /// Compares the stored string against each digit in turn. For example, "3" gives NoShare,
        /// while "8", "02", an empty string or a never-set null fall through to OnlyBackup.
        /// </summary>
        public static OemFunctionGroup getOemFunctionGroup()
	    {
		    if (String.Compare(functionGroup, "0") == 0)
		    {
			    return OemFunctionGroup.Full;
		    }
		    else if (String.Compare(functionGroup, "1") == 0)
		    {
			    return OemFunctionGroup.NoMyNumber;
		    }
		    else if (String.Compare(functionGroup, "2") == 0)
		    {
			    return OemFunctionGroup.OnlyBackup;	
		    }
		    else if (String.Compare(functionGroup, "3") == 0)
		    {
			    return OemFunctionGroup.NoShare;
		    }
		    else if (String.Compare(functionGroup, "4") == 0)
		    {
			    return OemFunctionGroup.OnlySchedule;
		    }
		    else if (String.Compare(functionGroup, "5") == 0)
		    {
			    return OemFunctionGroup.NoSchedule;
		    }
		    else if (String.Compare(functionGroup, "6") == 0)
		    {
			    return OemFunctionGroup.OnlyMyNumber;
		    }
		    else if (String.Compare(functionGroup, "7") == 0)
		    {
			    return OemFunctionGroup.OnlyShare;
		    }
		    else
		    {
			    // Unrecognised codes share the result of "2" rather than Full.
			    return OemFunctionGroup.OnlyBackup;
		    }
	    }	
    }
}
