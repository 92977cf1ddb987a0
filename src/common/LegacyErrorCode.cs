/*
 * Internal twin of ErrorCode, with the same forty names in the same order and values from 0 to 39,
 * so a cast between the two enums keeps the meaning.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Version(16777216u)]
    internal enum LegacyErrorCode
    {
        /// <summary>
        /// e_ErrSuccess is 0 here as well, so default(LegacyErrorCode) reads as success.
        /// </summary>
        e_ErrSuccess = 0,
        e_ErrFile = 1,
        e_ErrFormat = 2,
        e_ErrPassword = 3,
        e_ErrHandle = 4,
        e_ErrCertificate = 5,
        e_ErrUnknown = 6,
        e_ErrInvalidLicense = 7,
        e_ErrParam = 8,
        e_ErrUnsupported = 9,
        e_ErrOutOfMemory = 10,
        e_ErrSecurityHandler = 11,
        e_ErrNotParsed = 12,
        e_ErrNotFound = 13,
        e_ErrInvalidType = 14,
        e_ErrConflict = 15,
        e_ErrUnknownState = 16,
        e_ErrDataNotReady = 17,
        e_ErrInvalidData = 18,
        e_ErrXFALoadError = 19,
        e_ErrNotLoaded = 20,
        e_ErrInvalidState = 21,
        /// <summary>
        /// e_ErrNotCDRM (22) through e_ErrInvalidClientID (39) match the ErrorCode block for
        /// connected-document and server failures one for one.
        /// </summary>
        e_ErrNotCDRM = 22,
        e_ErrCanNotConnectToServer = 23,
        e_ErrInvalidUserToken = 24,
        e_ErrNoRights = 25,
        e_ErrRightsExpired = 26,
        e_ErrDeviceLimitation = 27,
        e_ErrCanNotRemoveSecurityFromServer = 28,
        e_ErrCanNotGetACL = 29,
        e_ErrCanNotSetACL = 30,
        e_ErrIsAlreadyCPDF = 31,
        e_ErrIsAlreadyCDRM = 32,
        e_ErrCanNotUploadDocInfo = 33,
        e_ErrCanNotUploadCDRMInfo = 34,
        e_ErrInvalidWrapper = 35,
        e_ErrCanNotGetClientID = 36,
        e_ErrCanNotGetUserToken = 37,
        e_ErrInvalidACL = 38,
        e_ErrInvalidClientID = 39,
    }
}
