/*
 * Declares managed types whose values are exchanged with unmanaged code: tag and audio formats,
 * configuration settings, error codes, MPEG and DSF stream details, ID3v2 and MP4 value kinds,
 * picture formats, cover roles and a fixed-size tag priority list. Every enum has the default int
 * base type. Members without an explicit value are numbered from zero upward in declaration order.
 * Reordering or inserting members therefore changes the numbers passed across the boundary. Only
 * TConfigFlags and TTagError give explicit values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace TagsLib_API
{
    public enum TTagType
    {
        ttNone,
        ttAutomatic,
        ttAPEv2,
        ttFlac,
        ttID3v1,
        ttID3v2,
        ttMP4,
        ttOpusVorbis,
        ttWAV,
        ttWMA,
    }
    
    [Serializable()]
    public struct TTagPriority
    {
        /// <summary>
        /// Values is laid out inline as exactly eight TTagType entries of 4 bytes each, so the
        /// marshalled struct takes 32 bytes.
        /// </summary>
        [MarshalAs (System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=8)]
        public TTagType[] Values;
    }
    
    /// <summary>
    /// The values are the consecutive integers 1 to 7, not distinct bits, so each one names a
    /// single setting and they cannot be combined with bitwise OR; for example 0x1 | 0x2 gives 0x3,
    /// which is TAGSLIBRARY_PARSE_ID3v2_AUDIO_ATTRIBUTES.
    /// </summary>
    public enum TConfigFlags
    {
        TAGSLIBRARY_PADDING_SIZE_TO_WRITE = 0x1,
        TAGSLIBRARY_PARSE_OGG_PLAYTIME = 0x2,
        TAGSLIBRARY_PARSE_ID3v2_AUDIO_ATTRIBUTES = 0x3,
        TAGSLIBRARY_MP4TAG_KEEP_PADDING = 0x4,
        TAGSLIBRARY_PARSE_WAVPACK_AUDIO_ATTRIBUTES = 0x5,
        TAGSLIBRARY_PARSE_MUSEPACK_AUDIO_ATTRIBUTES = 0x6,
        TAGSLIBRARY_DEEP_OPUS_BITRATE_SCAN = 0x7,
    }


    /// <summary>
    /// Codes run without gaps from 0 to 0x15, with 0xFFFF as a separate catch-all; only 0 is named
    /// as success.
    /// </summary>
    public enum TTagError
    {
        TAGSLIBRARY_SUCCESS = 0x0000,
        TAGSLIBRARY_ERROR_NO_TAG_FOUND = 0x0001,
        TAGSLIBRARY_ERROR_FILENOTFOUND = 0x0002,
        TAGSLIBRARY_ERROR_EMPTY_TAG = 0x0003,
        TAGSLIBRARY_ERROR_EMPTY_FRAMES = 0x0004,
        TAGSLIBRARY_ERROR_OPENING_FILE = 0x0005,
        TAGSLIBRARY_ERROR_READING_FILE = 0x0006,
        TAGSLIBRARY_ERROR_WRITING_FILE = 0x0007,
        TAGSLIBRARY_ERROR_CORRUPT = 0x0008,
        TAGSLIBRARY_ERROR_NOT_SUPPORTED_VERSION = 0x0009,
        TAGSLIBRARY_ERROR_NOT_SUPPORTED_FORMAT = 0x000A,
        TAGSLIBRARY_ERROR_BASS_NOT_LOADED = 0x000B,
        TAGSLIBRARY_ERROR_BASS_ChannelGetTags_NOT_FOUND = 0x000C,
        TAGSLIBRARY_ERROR_DOESNT_FIT = 0x000D,
        TAGSLIBRARY_ERROR_NEED_EXCLUSIVE_ACCESS = 0x000E,
        TAGSLIBRARY_ERROR_WMATAGLIBRARY_COULDNTLOADDLL = 0x000F,
        TAGSLIBRARY_ERROR_WMATAGLIBRARY_COULDNOTCREATEMETADATAEDITOR = 0x0010,
        TAGSLIBRARY_ERROR_WMATAGLIBRARY_COULDNOTQIFORIWMHEADERINFO3 = 0x0011,
        TAGSLIBRARY_ERROR_WMATAGLIBRARY_COULDNOTQUERY_ATTRIBUTE_COUNT = 0x0012,
        TAGSLIBRARY_ERROR_MP4TAGLIBRARY_UPDATE_stco = 0x0013,
        TAGSLIBRARY_ERROR_MP4TAGLIBRARY_UPDATE_co64 = 0x0014,
        TAGSLIBRARY_ERROR_NOT_ENOUGH_MEMORY_OR_AV = 0x0015,
        TAGSLIBRARY_ERROR = 0xFFFF,
    }


    /// <summary>
    /// Implicit values run from 0 for affUnknown to 17 for affWavPack; affMPEG is 4.
    /// </summary>
    public enum TAudioFileFormat
    {
        affUnknown,
        affAPE,
        affFlac,
        affOggFlac,
        affMPEG,
        affMP4,
        affOpus,
        affVorbis,
        affTheora,
        affWAV,
        affRF64,
        affAIFF,
        affAIFC,
        affDFF,
        affDSF,
        affOptimFrog,
        affMusePack,
        affWavPack,
    }


    /// <summary>
    /// This and the other MPEG enums below start with an Unknown member at 0, so a zero-initialised
    /// value reads as unknown; for example tmpegl3 is 3 and tmpegv25 is 3.
    /// </summary>
    public enum TMPEGLayer
    {
        tmpeglUnknown,
        tmpegl1,
        tmpegl2,
        tmpegl3,
    }


    public enum TMPEGVersion
    {
        tmpegvUnknown,
        tmpegv1,
        tmpegv2,
        tmpegv25,
    }

    public enum TMPEGEmphasis
    {
        tmpegeUnknown,
        tmpegeNo,
        tmpege5015,
        tmpegeCCITJ17,
    }

    public enum TMPEGChannelMode
    {
        tmpegcmUnknown,
        tmpegcmMono,
        tmpegcmDualChannel,
        tmpegcmJointStereo,
        tmpegcmStereo,
    }

    public enum TMPEGModeExtension
    {
        tmpegmeUnknown,
        tmpegmeNone,
        tmpegmeIntensity,
        tmpegmeMS,
        tmpegmeIntensityMS,
    }

    public enum TID3v2TagType
    {
        id3v2ttUnknown,
        id3v2ttText,
        id3v2ttTextWithDescription,
        id3v2ttTextWithDescriptionAndLangugageID,
        id3v2ttURL,
        id3v2ttUserDefinedURL,
        id3v2ttPlayCount,
        id3v2ttBinary,
    }

    public enum TMP4TagType
    {
        mp4ttUnknown,
        mp4ttText,
        mp4ttInteger8,
        mp4ttInteger16,
        mp4ttInteger32,
        mp4ttInteger48,
        mp4ttInteger64,
    }

    public enum TExtTagType
    {
        ettUnknown,
        ettTXXX,
        ettWXXX,
    }

  
    /// <summary>
    /// dsfctUnknown is 0 and dsfct51Channels is 7, so these values are positions in the list and
    /// not channel counts; dsfctStereo, for example, is 2.
    /// </summary>
    public enum TDSFChannelType
    {
        dsfctUnknown,
        dsfctMono,
        dsfctStereo,
        dsfct3Channels,
        dsfctQuad,
        dsfct4Channels,
        dsfct5Channels,
        dsfct51Channels,
    }
  

    /// <summary>
    /// This numbering differs from TTagType: atAutomatic is 0 here, while ttAutomatic is 1 because
    /// ttNone comes first, and atFlac is 1 against ttFlac at 3, so values must not be cast from one
    /// enum to the other.
    /// </summary>
    public enum TAudioType
    {
        atAutomatic,
        atFlac,
        atMPEG,
        atDSDDSF,
        atWAV,
        atAIFF,
        atMP4,
        atOpus,
        atVorbis,
        atWMA,
        atWAVPack,
        atMusePack,
    }



    /// <summary>
    /// Values run from 0 for aaChannels to 5 for aaBitRate.
    /// </summary>
    public enum TAudioAttribute
    {
        aaChannels,
        aaSamplesPerSec,
        aaBitsPerSample,
        aaPlayTime,
        aaSampleCount,
        aaBitRate,
    }


    /// <summary>
    /// tpfUnknown is 0, so a zero value names no picture format; tpfGIF is 4.
    /// </summary>
    public enum TTagPictureFormat
    {
        tpfUnknown,
        tpfJPEG,
        tpfPNG,
        tpfBMP,
        tpfGIF,
    }

  
    /// <summary>
    /// Values run from 0 for ctOther to 20 for ctPublisher, with ctCoverFront at 3.
    /// </summary>
    public enum TCoverTypes
    {
        ctOther,
        ctIcon,
        ctOtherIcon,
        ctCoverFront,
        ctCoverback,
        ctLeaflet,
        ctLabel,
        ctLead,
        ctArtist,
        ctConductor,
        ctBand,
        ctComposer,
        ctLyricist,
        ctRecordingLocation,
        ctDuringRecording,
        ctPerformance,
        ctMovie,
        ctcoloured,
        ctIllustration,
        ctBandLogo,
        ctPublisher,            
    }
}
