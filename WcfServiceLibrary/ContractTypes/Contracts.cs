using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum Services
    {
        ZAM,
        ZONERAMA,
        GARBEDOR,
        ZAV,
        MOBILE_PHOTOS
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum ServiceUsageStates
    {
        ACTIVE,
        INACTIVE,
        BLOCKED,
        CANCELED
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum LicenseSubscriptionState
    {
        VOID,
        PLANNED,
        ACTIVE,
        EXPIRED
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum MailingCategories
    {
        TEST,
        GARBEDOR,
        ZONERAMA,
        ZONERAMA_MAGAZINE,
        GARBEDOR_TUTORIALS,
        GARBEDOR_SPECIAL_OFFERS,
        ZONERAMA_NEWS,
        ZONERAMA_ACTIVITY
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum EmailSubscriptionStates
    {
        UNSUBSCRIBED, SUBSCRIBED
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum GrantTypes
    {
        AUTHORIZATION_CODE, PASSWORD, CLIENT_CREDENTIALS, REFRESH_TOKEN
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum TokenTypes
    {
        BEARER
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum UpdateApplicationConfigurationReason
    {
        UNDEFINED, SYSTEM_STARTUP, PROGRAM_STARTUP, LICENSE_CHANGE, USER_REQUEST,
            LOGIN
    }

    [Serializable]
    [Flags]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum AuthenticationFlags
    {
        NONE = 1, IGNORE_STATE = 2
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum CustomerTypes
    {
        UNDEFINED, INDIVIDUAL, COMPANY, SCHOOL
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum AccountStates
    {
        DORMANT, AWCONF, ACTIVE, INACTIVE, BLOCKED, DELETED
    }

    [Serializable]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum LicenseType
    {
        STANDARD, NFR, EDU, STUDENT, ML
    }
}
