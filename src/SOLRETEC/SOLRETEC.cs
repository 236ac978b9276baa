using System;
using System.IO.Ports;
using System.Threading;
using SYLELIA.SyleliaUtils;
using SOLRETEC.FileOperations;

namespace SOLRETEC
{
    /// <summary>
    /// Delegate um die Empfangnen Daten in chunk veröffentlichen zu können.
    /// </summary>
    public delegate void FrameCodecCallback(byte[] _data);

    /// <summary>
    /// Event Handler wird ausgelöst wenn eine SOLRETEC Operation beendet wurde
    /// </summary>
    public delegate void SOLRETEC_OperationFinishedEventHandler(SOLRETEC_FinishedEventArgs e);

    /// <summary>
    /// Event Handler wird ausgelöst im Betrieb als Master um Informationen über die Daten Übertragung mitzubekommen.
    /// </summary>
    public delegate void SOLRETEC_MasterTransmissionEvent(SOLRETEC_TransmissionEventArgs e);

    /// <summary>
    /// SOLRETEC Operation welche zu machen sind
    /// </summary>
    public enum SOLRETEC_Operation
    {
        /// <summary>
        /// Empfangen zu einem bestimmten Zeitpunkt nur eine SOLRETEC-Nachricht. 
        /// </summary>
        SingleMessage,

        /// <summary>
        /// Senden einer Liste von SOLRETEC-Nachrichten
        /// </summary>
        SendList,

        /// <summary>
        /// Empfangen eines zusammenhängende blocks von SOLRETEC1-Nachrichten, die durch mit Routern verbunden sind, z.B. ganze Flash-Datei
        /// </summary>
        ReceiveBlock,

        /// <summary>
        /// Gar nichts ist zu tun.
        /// </summary>
        Idle,
    }

    /// <summary>
    /// Richtung der Kommunikation
    /// </summary>
    public enum SOLRETEC_ComDirection
    {
        /// <summary>
        /// The explicit 0 and 1 keep the direction values stable.
        /// </summary>
        Receive = 0,

        Send = 1,
    }

    /// <summary>
    /// Ergebnis beim Aufbau eines SOLRETEC-Records.
    /// </summary>
    public enum SOLRETEC_RecordBuildResult
    {
        /// <summary>
        /// Run-time Fehler bei Prüfsumme Computierung!
        /// </summary>
        ChecksumError = 0,

        /// <summary>
        /// Empfanger Record nicht genieget und sollte ignoriert werden.
        /// </summary>
        UnsupportedRecordType,

        /// <summary>
        /// Record ungültig.
        /// </summary>
        RecordIntegrityError,

        /// <summary>
        /// Empfanger Record OK.
        /// </summary>
        Record_OK,

        /// <summary>
        /// Record ist zu kurz.
        /// </summary>
        RecordLengthToShort,

        /// <summary>
        /// This is the initial value, before any build attempt has produced a result.
        /// </summary>
        NoResult,
    }

    /// <summary>
    /// Resultate von Empfang-, Sendung von IB-Paketen
    /// </summary>
    public enum SOLRETEC_MasterOperationResult
    {
        /// <summary>
        /// Operation completed successfully, possibly with data in received record.
        /// </summary>
        Success,

        /// <summary>
        /// Die gesendete SOLRETEC Nachricht wurde von Bedienelement bestätigt.
        /// </summary>
        Acknowledged,

        /// <summary>
        /// Die geschickte SOLRETEC-Nachricht wurde vom Bedienelement negativ bestätigt.
        /// </summary>
        NotAcknowledged,

        /// <summary>
        /// Es ist keine Bestätigung vom Bedienelement eingetroffen.
        /// </summary>
        Timeout,

        /// <summary>
        /// SOLRETEC-Nachricht ist ungültig vom Host Programm gesendent worden.
        /// </summary>
        Error,

        /// <summary>
        /// Empfanger Record ungültig. (Also fehler wärend der decodierung)
        /// </summary>
        RecordIntegrityError,

        /// <summary>
        /// Die Verbindung ist unterbrochen worden.
        /// </summary>
        ConnectionLost,

        /// <summary>
        /// Die Aktuelle SOLRETEC-Opertion wurde abgebrochen.
        /// </summary>
        OperationCanceled,

        /// <summary>
        /// This is separate from RecordIntegrityError, so failures in routing records can be told
        /// apart.
        /// </summary>
        RoutingRecordIntegrityError,

        UnknownError,

        /// <summary>
        /// This is the initial value, before any master operation has finished.
        /// </summary>
        NoResult,
    }

    /// <summary>
    /// Typ der SOLRETEC-Records
    /// </summary>
    public enum SOLRETEC_RecordType
    {
        /// <summary>
        /// Schreibe Datensegment in der Zielbänk
        /// </summary>
        DATA                    = 0x00,

        /// <summary>
        /// Das Ende des SOLRETEC Nachrichten.
        /// </summary>
        EOF                     = 0x01,

        /// <summary>
        /// Lese Datensegment von die zu wählende Blockspeicher.
        /// </summary>
        READ                    = 0x02,

        /// <summary>
        /// Auswählen die zu benutzenden Programmspeicherbank.
        /// </summary>
        MEMORY_SELECTOR         = 0x03,

        /// <summary>
        /// Auflösengsbefehl; wird übertragen zu das Sicherheirslevel festzulegen.
        /// </summary>
        UNLOCK                  = 0x05,

        /// <summary>
        /// Lösche Datensegment in der FLASH-Speicher.
        /// </summary>
        DELETE                  = 0x0A,

        /// <summary>
        /// Sprung zur Anfangsadresse.
        /// </summary>
        JUMP_TO                 = 0x0B,

        /// <summary>
        /// Lese Flash-Information und gebe Sie Zurück.
        /// </summary>
        READ_FLASHINFO          = 0x0C,

        /// <summary>
        /// Version des Bedienelements lesen.
        /// </summary>
        READ_VERSION            = 0x0D,

        /// <summary>
        /// Lese Pointer-Liste.
        /// </summary>
        READ_POINTER_LIST       = 0x33,

        /// <summary>
        /// Passwort-Record.
        /// </summary>
        PASSWORT                = 0x04,

        /// <summary>
        /// Speichern eines neuen Passwortes.
        /// </summary>
        SET_PASSWORT            = 0x0E,

        /// <summary>
        /// Bestätigung SOLRETEC Operation erfolgt ist.
        /// </summary>
        ACKNOWLEDGE             = 0x06,
        
        /// <summary>
        /// Keine Bestätigung 
        /// </summary>
        NOT_ACKNOWLEDGE         = 0x15,

        /// <summary>
        /// The codes from 0x40 upward cover routing and compressed transfer; values are not in
        /// numeric order, so new codes must avoid those already used, such as 0x04 and 0x06.
        /// </summary>
        ROUTING                 = 0x40,

        START_COMPRESSED_DATA   = 0x50,

        COMPRESSED_DATA         = 0x51,

        READ_COMPRESSED         = 0x52,

        // The names the builders and tasks use for the codes above.
        SOLRETEC_RecordType_MEM_Write = DATA,
        SOLRETEC_RecordType_MEM_Read = READ,
        SOLRETEC_RecordType_MEM_EraseFlashPages = DELETE,
        SOLRETEC_RecordType_JumpTo = JUMP_TO,
        eBank_Config = MEMORY_SELECTOR,
        eBank_Unlock = UNLOCK,
        eBank_Delete = DELETE,
        eBank_Use = ROUTING,
        eExecute = JUMP_TO,
        Read = READ,
        SOLRETEC_RoutingEnabled = ROUTING,

        /// <summary>
        /// A request to the addressed device itself: without data it asks for the pointer list,
        /// with data its first byte is a service command. Its routed form is ROUTING.
        /// </summary>
        SOLRETEC_DirectAccess = READ_POINTER_LIST,

        /// <summary>
        /// A record the device answers with a notification or an acknowledgement; its command
        /// byte says which (SOLRETEC_CommandType). Code lost: a free one.
        /// </summary>
        NotificationOrAcknowledgementRequired_Typ = 0x10,

        /// <summary>
        /// A line of the report that the device sends on its own while its report mask
        /// (SCMD_SET_LOGMASK) is set; the data are its text. Code lost: a free one.
        /// </summary>
        REPORT = 0x20,
    }

    /// <summary>
    /// Command byte of a NotificationOrAcknowledgementRequired_Typ record.
    /// </summary>
    public enum SOLRETEC_CommandType : byte
    {
        NotificationOrAcknowledgement_Feature_HeaderData_Command = 0x00,
        NotificationOrAcknowledgement_Feature_HWData_Command = 0x01,
    }

    /// <summary>
    /// Framing bytes: a record runs from SOR to END, and any data byte that equals a control byte
    /// has to be escaped with ESC so it is not taken as framing.
    /// </summary>
    public enum SOLRETEC_ControlBytes : byte
    {
        SOR = 0xCF, // Start of Record / Record Start
        END = 0xEF, // End of Record
        ESC = 0xFF, // Escape byte
        /// <summary>
        /// ESC_MASK has the same value as SOR (0xCF), so the two are told apart by context, not by
        /// value.
        /// </summary>
        ESC_MASK = 0xCF,
    }

    /// <summary>
    /// NAK-Codes des Bedienelements.
    /// </summary>
    public enum SOLRETEC_NakType
    {
        /// <summary>
        /// Unbkannter Fehler
        /// </summary>
        UNKNOWN = 0x00,

        /// <summary>
        /// Das Datagramm ist kleiner als 3 Bytes und von Bedienelement abgewiesen worden da es min. 3 Bytes gross sein sollte.
        /// </summary>
        MIN_LENGTH = 0x01,

        /// <summary>
        /// Das Datenlaenge Feld ist falsch.
        /// </summary>
        DATA_LENGTH = 0x04,

        /// <summary>
        /// Die Anfrage wird von Bedienelement nicht unterstützt
        /// </summary>
        NOT_SUPPORTED = 0x05,

        /// <summary>
        /// The NAK codes are sparse and must match the numbers sent by the control element, so they
        /// must not be renumbered.
        /// </summary>
        ACCESS_DENIED = 0x0B,

        /// <summary>
        /// Die benutzte Prüfsumme wird von Bedienelement nicht unterstützt.
        /// </summary>
        UNKNOWN_CHKSUM = 0x10,

        RECORD_LENGTH = 0x12,

        UNKNOWN_ADDRESS = 0x14,

        DATA_ERROR = 0x15,

        /// <summary>
        /// This is the code the control element sends when a password is wrong.
        /// </summary>
        WRONG_PASSWORD = 0x1A,

        NOT_POSSIBLE = 0x1F,

        MEM_WRITE_ERROR = 0x20,

        MEM_CLEAR_ERROR = 0x21,

        // The names the tasks report their outcome under.
        SOLRETEC_NotSupported = NOT_SUPPORTED,
        SOLRETEC_NotPossible = NOT_POSSIBLE,
        SOLRETEC_DataError = DATA_ERROR,

        /// <summary>
        /// Outcomes on the program's side, never sent by a device, so they lie outside the byte
        /// range of the NAK codes.
        /// </summary>
        SOLRETECError_OK = -1,
        SOLRETEC_NoAnswer = -2,
    }

    /// <summary>
    /// Compute-Methode der Prüfsumme in einem SOLRETEC-Nachricht
    /// _8Bit, None, _16Bit
    /// </summary>
    public enum SOLRETEC_ChecksumType
    {
        /// <summary>
        /// 8Bit-Prüfsumme welche am ende des SOLRETEC-Nachrichten gesendet wird
        /// </summary>
        _8Bit = 0,

        /// <summary>
        /// Zur Verfügung keine Prüfsumme zu verwenden.
        /// </summary>
        None = 1,

        /// <summary>
        /// 16Bit-Prüfsumme welche am ende des SOLRETEC-Nachrichten gesendet wird
        /// </summary>
        _16Bit = 2,
    }
}

namespace SOLRETEC.FileOperations
{
    /// <summary>
    /// Enumeration, die die Dateiart repräsentiert.
    /// </summary>
    public enum SOLRETEC_FileType
    {
        /// <summary>
        /// The explicit 0 and 1 keep the file type values stable.
        /// </summary>
        Text = 0,

        Binary = 1,

        // The names the writers use: the text formats, and the record bytes one after another.
        // XML has no writer of its own and is written as text.
        DEFAULT = Text,
        UK_SOLRETEC = 2,
        US_SOLRETEC = Binary,
        BINARY = Binary,
        XML = 3,
    }
}
