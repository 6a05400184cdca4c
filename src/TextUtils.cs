/*
 * Wraps Windows DPAPI so bytes are encrypted and decrypted under the current Windows user's key,
 * with no extra entropy; Unprotect reverses Protect.
 */
using System.Security.Cryptography;

namespace outlook2jira {
    /// <summary>Protects stored credentials for the current user (DPAPI).</summary>
    public static class TextUtils {
        public static byte[] Protect(byte[] data) {
            return ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
        }

        public static byte[] Unprotect(byte[] data) {
            return ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser);
        }
    }
}
