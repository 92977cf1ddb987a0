/*
 * Defines ErrorCode, the numeric error values of the toolkit, with no gaps from 0 to 39.
 * LegacyErrorCode repeats every name and value, so a value cast from one enum to the other keeps
 * its meaning.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    /// <summary>
    /// Because e_ErrSuccess is 0, both default(ErrorCode) and an ErrorCode field never set read as
    /// success, not as a failure.
    /// </summary>
    [Version(16777216u)]
    public enum ErrorCode
    {
        e_ErrSuccess = 0, /**< Success. No error. */
        e_ErrFile = 1, /**< File not found or could not be opened. */
        e_ErrFormat = 2, /**< File not in valid PDF format or corrupted. */
        e_ErrPassword = 3, /**< Password required or incorrect password. */
        e_ErrHandle = 4, /**< Invalid handle. */
        e_ErrCertificate = 5, /**< Certificate file required or invalid certificate. */
        e_ErrUnknown = 6, /**< Unknown error. */
        e_ErrInvalidLicense = 7, /**< Invalid license. */
        e_ErrParam = 8, /**< Invalid parameter.*/
        e_ErrUnsupported = 9, /**< Unsupported operation.*/
        e_ErrOutOfMemory = 10, /**< Out-of-memory occurred.*/
        e_ErrSecurityHandler = 11, /**< No suitable security handler or security handler not supported.*/
        e_ErrNotParsed = 12, /**< Page not parsed.*/
        e_ErrNotFound = 13, /**< Target not found.*/
        e_ErrInvalidType = 14, /**< Invalid object type.*/
        e_ErrConflict = 15, /**< Conflicting objects, duplicated key names, etc.*/
        e_ErrUnknownState = 16, /**< Expecting a state but encountering an unknown state.*/
        e_ErrDataNotReady = 17, /**< Data not ready.*/
        e_ErrInvalidData = 18, /**< Invalid input data.*/
        e_ErrXFALoadError = 19, /**< Exception or failure while loading XFA content.*/
        e_ErrNotLoaded = 20, /**< Not loaded.*/
        e_ErrInvalidState = 21, /**< Invalid state.*/
        /// <summary>
        /// Codes 22 to 39 cover connected-document rights, ACLs, client IDs, user tokens and server
        /// exchanges, the areas ConnectedPDF works in; codes 0 to 21 are general.
        /// </summary>
        e_ErrNotCDRM = 22,
        e_ErrCanNotConnectToServer = 23, /**< Connection failed. */
        e_ErrInvalidUserToken = 24, /**< invalid user token. */
        e_ErrNoRights = 25, /**< No usage rights. */
        e_ErrRightsExpired = 26, /**< Usage rights expired. */
        e_ErrDeviceLimitation = 27, /**< The device exceeds the number of allowed activations. */
        e_ErrCanNotRemoveSecurityFromServer = 28, /**< Can not remove security from server. */
        e_ErrCanNotGetACL = 29, /**< Can not get ACL. */
        e_ErrCanNotSetACL = 30, /**< Can not set ACL. */
        e_ErrIsAlreadyCPDF = 31, /**< The document is already a CPDF. */
        e_ErrIsAlreadyCDRM = 32, /**< The document is already a CDRM. */
        e_ErrCanNotUploadDocInfo = 33, /**< Can not upload document information. */
        e_ErrCanNotUploadCDRMInfo = 34, /**< Can not upload CDRM information. */
        e_ErrInvalidWrapper = 35, /**< Invalid wrapping application. */
        e_ErrCanNotGetClientID = 36, /**< Can not get client id from server. */
        e_ErrCanNotGetUserToken = 37, /**< Can not get user token.*/
        e_ErrInvalidACL = 38, /**< Invalid access control list to verify user's rights.*/
        /// <summary>
        /// At 39 this is the largest value; an int above 39 cast to ErrorCode is allowed but names
        /// no member.
        /// </summary>
        e_ErrInvalidClientID = 39, /**< Invalid client id information to verify client.*/
    }
}
