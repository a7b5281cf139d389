/*
 * Defines the XML-serialized request commands and matching response messages for auth engine
 * operations: domains and aliases, panic state, user auth images, stored images and their
 * categories, alive servers with polling preferences, the images polling master flag, and OATH
 * calculator defaults. Requests derive from CommandBase, UserOrgCommand or LogOptionsCommandBase,
 * and most pair by name with a response deriving from RetBase or LogOptionsRetBase. The classes
 * hold data only. Their public fields and properties are what XmlSerializer writes and reads, and
 * the parameterless constructors let it create instances.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using AuthGateway.Shared.Log;
using AuthGateway.Shared.XmlMessages.Request;
using AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine;
using AuthGateway.Shared.XmlMessages.Response;
using AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine;
using AuthGateway.Shared.FARS;

namespace AuthGateway.Shared.XmlMessages
{
    //
    // Logging options
    //
    public class LogOptionsCommandBase : CommandBase
    {
        /// <summary>
        /// Level starts at DEBUG, so a command whose XML has no Level element keeps DEBUG after
        /// deserialization. Among these messages, only StoreImage inherits it.
        /// </summary>
        public LogLevel Level = LogLevel.DEBUG;
    }

    public class LogOptionsRetBase : RetBase
    {
        /// <summary>
        /// Same DEBUG default as the command side. Among these responses, only GetImageRet inherits
        /// it.
        /// </summary>
        public LogLevel Level = LogLevel.DEBUG;
    }
}

namespace AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine
{
    public class GetUserSettings : CommandBase
    {
        public GetUserSettings()
        {
            // Settings starts as an empty list so a new command can be filled with Add without a
            // null check.
            Settings = new List<string>();
        }

        public string Object { get; set; }

        /// <summary>
        /// Without an ElementName, each entry is written as a string element inside the Settings
        /// wrapper element.
        /// </summary>
        [XmlArrayItem(Type = typeof(string))]
        public List<string> Settings { get; set; }
    }

    public class Domains : CommandBase
    {
        public Domains()
        {
        }
    }

    public class Aliases : CommandBase
    {
        public string Domain { get; set; }

        public Aliases()
        {
        }
    }

    public class UpdateDomainAliases : CommandBase
    {
        public string Domain { get; set; }
        /// <summary>
        /// Unlike the list in AliasesRet, Aliases has no initializer, so it stays null until the
        /// sender assigns it.
        /// </summary>
        public List<string> Aliases { get; set; }

        public UpdateDomainAliases()
        {
        }
    }

    public class GetPanicState : UserOrgCommand
    {
        public GetPanicState()
        {
        }
    }

    public class ResetPanicState : UserOrgCommand
    {
        public ResetPanicState()
        {
        }
    }

    public class SetUserAuthImages : UserOrgCommand
    {
        public string LeftImage { get; set; }
        public string RightImage { get; set; }

        public SetUserAuthImages()
        {
        }
    }

    public class GetUserAuthImages : UserOrgCommand
    {
        public GetUserAuthImages()
        {
        }
    }

    public class StoreImage : LogOptionsCommandBase
    {
        public String Url;
        public String Category;
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text, so image size grows by about a third
        /// on the wire.
        /// </summary>
        public Byte[] ImageBytes;
        public StoreImage()
        {
        }
    }

    public class GetImage : CommandBase
    {
        public String Url;
        public GetImage()
        {
        }
    }

    public class GetImageCategories : CommandBase
    {
        public GetImageCategories()
        {
        }
    }

    public class GetImagesByCategory : CommandBase
    {
        public String Category;
        public GetImagesByCategory()
        {
        }
    }

    public class GetAliveServers : CommandBase
    {
        public GetAliveServers()
        {
        }
    }

    public class SetServerPreferences : CommandBase
    {
        public String Hostname;
        public String MACAddress;
        public PollingPreference UsersPollingPreference;
        public PollingPreference ImagesPollingPreference;
        public SetServerPreferences()
        {
        }
    }

    public class GetImagesPollingMasterStatus : CommandBase
    {
        public GetImagesPollingMasterStatus()
        {
        }
    }

    public class ApplyOATHCalcDefaults : CommandBase
    {
        public String DefaultConfig;
        public ApplyOATHCalcDefaults()
        {
        }
    }
}


namespace AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine
{
    public class DomainsRet : RetBase
    {
        public DomainsRet()
        {
            // The constructor starts Domains as an empty list, so a response built with no domains
            // still has a usable list.
            Domains = new List<string>();
        }

        public List<string> Domains { get; set; }
    }

    public class AliasesRet : RetBase
    {
        public AliasesRet()
        {
            Aliases = new List<string>();
        }

        public List<string> Aliases { get; set; }
    }

    public class UpdateAliasesRet : RetBase
    {
        public UpdateAliasesRet()
        {
        }
    }

    public class GetPanicRet : RetBase
    {
        /// <summary>
        /// Panic is false unless the responder sets it.
        /// </summary>
        public Boolean Panic;
        public GetPanicRet()
        {
        }
    }

    public class ResetPanicRet : RetBase
    {
        public ResetPanicRet()
        {
        }
    }

    public class SetUserAuthImagesRet : RetBase
    {
        public SetUserAuthImagesRet()
        {
        }
    }

    public class GetUserAuthImagesRet : RetBase
    {
        /// <summary>
        /// Both byte arrays are base64 text in XML, like StoreImage.ImageBytes. Each is paired with
        /// the Int64 id that follows it.
        /// </summary>
        public Byte[] LeftImageBytes;
        public Byte[] RightImageBytes;
        public Int64 LeftImageId;
        public Int64 RightImageId;
        public GetUserAuthImagesRet()
        {
        }
    }

    public class StoreImageRet : RetBase
    {
        public StoreImageRet()
        {
        }
    }

    public class GetImageRet : LogOptionsRetBase
    {
        public Byte[] ImageBytes;
        public GetImageRet()
        {
        }
    }

    public class GetImageCategoriesRet : RetBase
    {
        public String[] Categories;
        public GetImageCategoriesRet()
        {
        }
    }

    public class GetImagesByCategoryRet : RetBase
    {
        public String[] Urls;
        public GetImagesByCategoryRet()
        {
        }
    }

    public class GetAliveServersRet : RetBase
    {
        /// <summary>
        /// PollingServer has the same four fields as SetServerPreferences, so one server's entry
        /// reads the same way as the command that sets it.
        /// </summary>
        public class PollingServer
        {
            public String Hostname;
            public String MACAddress;
            public PollingPreference UsersPollingPreference;
            public PollingPreference ImagesPollingPreference;
        }
        /// <summary>
        /// Servers has no initializer and stays null until the responder assigns a list.
        /// </summary>
        public List<PollingServer> Servers;
        public GetAliveServersRet()
        {
        }
    }

    public class SetServerPreferencesRet : RetBase
    {
        public SetServerPreferencesRet()
        {
        }
    }

    public class GetImagesPollingMasterStatusRet : RetBase
    {
        /// <summary>
        /// IsImagesPollingMaster is false unless the responder sets it.
        /// </summary>
        public Boolean IsImagesPollingMaster;
        public GetImagesPollingMasterStatusRet()
        {
        }
    }

    public class ApplyOATHCalcDefaultsRet : RetBase
    {
        public ApplyOATHCalcDefaultsRet()
        {
        }
    }
}
