using System;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    /// <summary>
    /// Voľby pre open, ci sa vytvorí nový alebo pre existujúci účet prebehne login
    /// </summary>
    [Flags][Serializable]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [XmlType(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.CodeDom.Compiler.GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum AccountOperationFlags
    {
        /// <summary>
        /// Žiadna z ďalších hodnôt
        /// </summary>
        NONE = 0x01,
        /// <summary>
        /// Vytvor účet ak nie je dostupný
        /// </summary>
        CREATE_IF_NOT_AVAILABLE = 0x02,
        /// <summary>
        /// Vytvor tichý účet. Nie je dostupný cez API, a nevytvára sa notifikáčný email pri
        /// prvotnom vytvorení účtu.
        /// </summary>
        CREATE_DORMANT = 0x04,
        /// <summary>
        /// Nevytvorí notifikačný email pri vytvorení účtu tohto typu
        /// </summary>
        SUPPRESS_NOTIFICATION = 0x08,
        /// <summary>
        /// A request to send a confirmation email to the user (if it is not confirmed yet)
        /// after successful login is processed.
        /// </summary>
        REQUEST_EMAIL_CONFIRMATION = 0x10,
    }

    /// <summary>
    /// OAuth2 authentification type error codes.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [XmlType(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.CodeDom.Compiler.GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum AccessTokenErrors
    {
        /// <summary>
        /// Neznáma chyba
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// The request is missing a required parameter, includes an
        /// invalid parameter value, includes a parameter more than
        /// once, or is otherwise malformed.  The client SHOULD NOT
        /// repeat the request without modifications.
        /// </summary>
        INVALID_REQUEST,
        /// <summary>
        /// The client authentication failed (e.g., unknown client, no
        /// client authentication included, or unsupported
        /// authentication method).
        /// </summary>
        INVALID_CLIENT,
        /// <summary>
        /// Bad request, denied by provided template.
        /// </summary>
        INVALID_GRANT,
        /// <summary>
        /// The authenticated client is not authorized to use this
        /// authorization response.
        /// </summary>
        UNAUTHORIZED_CLIENT,
        /// <summary>
        /// The resource owner or authorization server denied the
        /// request.
        /// </summary>
        ACCESS_DENIED,
        /// <summary>
        /// Unsupported 'response_type'.
        /// </summary>
        UNSUPPORTED_RESPONSE_TYPE,
        /// <summary>
        /// The authorization grant type is not supported by the
        /// authorization server.
        /// </summary>
        UNSUPPORTED_GRANT_TYPE,
        /// <summary>
        /// The requested scope is invalid, unknown, or malformed.
        /// </summary>
        INVALID_SCOPE,
        /// <summary>
        /// The authorization server encountered an unexpected
        /// condition that prevented it from fulfilling the request.
        /// </summary>
        SERVER_ERROR,
        /// <summary>
        /// The authorization server is currently unable to handle
        /// the request due to a temporary overloading or maintenance
        /// of the server.
        /// </summary>
        TEMPORARILY_UNAVAILABLE,
        /// <summary>
        /// Bad account credentials.
        /// </summary>
        INVALID_RESOURCE_OWNER_PASSWORD_CREDENTIALS,
    }

    /// <summary>
    /// Account operation error codes
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    [XmlType(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.CodeDom.Compiler.GeneratedCode("MSBuild", "4.7.2053.0")]
    public enum AccountOperationErrors
    {
        /// <summary>
        /// Neznáma chyba
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// Neplatné ID účtu.
        /// </summary>
        ACCOUNT_ID_INVALID,
        /// <summary>
        /// Zle meno alebo heslo (nie je to princove heslo, ale paktiora - podla neho sa hashuje)
        /// </summary>
        ACCOUNT_CREDENTIALS_INVALID,
        /// <summary>
        /// Účet nenájdený.
        /// </summary>
        ACCOUNT_NOT_FOUND,
        /// <summary>
        /// Účet už existuje.
        /// </summary>
        ACCOUNT_ALREADY_EXISTS,
        /// <summary>
        /// Účet nie je možné dočasne použiť.
        /// </summary>
        ACCOUNT_NOT_ACTIVE,
        /// <summary>
        /// Účet nie je použiteľný z dôvodu prekročenia času neplatnosti.
        /// </summary>
        ACCOUNT_INACTIVE,
        /// <summary>
        /// Účet nie je možné použiť. Vyskytol sa problém vo fakturácií.
        /// </summary>
        ACCOUNT_BLOCKED,
        /// <summary>
        /// Zadaný stav účtu nie je možné nastaviť.
        /// </summary>
        ACCOUNT_STATE_INVALID,
        /// <summary>
        /// Účet nie je možné použiť. Vyskytol sa problém vo fakturácií.
        /// </summary>
        SERVICE_USAGE_BLOCKED,
        /// <summary>
        /// Služba pre daný účet nie je dostupná.
        /// </summary>
        SERVICE_USAGE_NOT_ACTIVE,
        /// <summary>
        /// Zadany stav sluzby nie je mozne nastavit.
        /// </summary>
        SERVICE_USAGE_STATE_INVALID,
        /// <summary>
        /// Detail nie je možné nastaviť.
        /// </summary>
        DETAIL_INVALID,
        /// <summary>
        /// Neplatný kód detailu k nastaveniu.
        /// </summary>
        DETAIL_CODE_INVALID,
        /// <summary>
        /// Neplatná hodnota pre nastavenie detailu do účtu.
        /// </summary>
        DETAIL_VALUE_INVALID,
        /// <summary>
        /// Hodnota detailu je mimo rozsah.
        /// </summary>
        DETAIL_VALUE_OUT_OF_RANGE,
        /// <summary>
        /// Nedefinovaný typ detailu
        /// </summary>
        DETAIL_TYPE_UNKNOWN,
        /// <summary>
        /// Unikátny detail už je zadaný v účte.
        /// </summary>
        UNIQUE_DETAIL_DUPLICITY,
        /// <summary>
        /// Daná licencia nie je platná.
        /// </summary>
        LICENSE_NUMBER_INVALID,
        /// <summary>
        /// Data registrácie neboli uložené na miesto určenia.
        /// </summary>
        PRODUCT_REG_DATA_INVALID,
        /// <summary>
        /// Neplatné ID faktúry.
        /// </summary>
        INVOICE_ID_INVALID,
        /// <summary>
        /// Neexistujúca väzba faktúry na systém fakturácie.
        /// </summary>
        INVOICE_ASSOCIATION_NOT_FOUND,
        /// <summary>
        /// Chyba generovania výstupu faktúry do pdf formátu.
        /// </summary>
        INVOICE_PRINTING_FAILED,
        /// <summary>
        /// Vysporiadavanie licencii sa nepodarilo.
        /// </summary>
        LICENSE_NOT_ASSIGNABLE,
        /// <summary>
        /// Účty nie je možné zlúčiť
        /// </summary>
        ACCOUNTS_NOT_MERGEABLE,
        /// <summary>
        /// Objednávka nenájdená
        /// </summary>
        ORDER_NOT_FOUND,
        /// <summary>
        /// Neplatná kúpa
        /// </summary>
        POSTCARD_INVALID_PURCHASE,
        /// <summary>
        /// Nesprávne číslo počtu
        /// </summary>
        POSTCARD_INVALID_COUNT,
        /// <summary>
        /// Nesprávne Parametre
        /// </summary>
        POSTCARD_INVALID_ARGUMENTS,
        /// <summary>
        /// Pohľadnica nenájdená
        /// </summary>
        POSTCARD_BUNDLE_NOT_FOUND,
        /// <summary>
        /// Uzatvorená Pohľadnica
        /// </summary>
        POSTCARD_BUNDLE_SEALED,
        /// <summary>
        /// Zadané ID licencie je nesprávne a aktivácia je pre neplatné
        /// licencie zakázaná.
        /// </summary>
        LICENSE_ID_INVALID,
        /// <summary>
        /// Licencia nie je priradená účtu.
        /// </summary>
        LICENSE_NOT_ASSIGNED,
        /// <summary>
        /// Neplatný alebo neexistujúci aktivačný kód.
        /// </summary>
        ACTIVATION_CODE_INVALID,
        /// <summary>
        /// Účet určený pre aktiváciu licencie je neplatný.
        /// </summary>
        ACTIVATION_CODE_DESTINATION_ACCOUNT_INVALID,
        /// <summary>
        /// Neplatné vstupné parametre.
        /// </summary>
        INVALID_ARGUMENTS,
        /// <summary>
        /// Neexistujúce ID licenčného využitia.
        /// </summary>
        LICENSE_USAGE_ID_INVALID,
        /// <summary>
        /// Neexistujúce ID cenovej propozície.
        /// </summary>
        LICENSE_PROPOSAL_ID_INVALID,
        /// <summary>
        /// Pokus o opätovnú aktiváciu, aktivačný kód nie je
        /// aktivačným kódom dodatkov.
        /// </summary>
        ACTIVATION_CODE_ALREADY_APPLIED,
        /// <summary>
        /// Aktivačný kód už bol raz aktivovaný a následne
        /// vykonané aktivačné akcie boli striktne odvolané.
        /// </summary>
        ACTIVATION_CODE_REVOKED,
    }
}
