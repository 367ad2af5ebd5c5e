/*
 * Covers a driver's token handshake. Setup loads the driver without verifying a token, so tests
 * here see it unverified. The shared token must be accepted, a token with its last character
 * changed must be refused, and CreateDataset must throw. The identity token combined with the
 * access token must hash to one of three known SHA-512 values. Other fixtures reuse
 * ApplicationAccessToken through the static property.
 */
using System;
using System.Security.Cryptography;
using System.Linq;
using NUnit.Framework;

namespace Fenvaza.Interface.v1
{
    public abstract class IFenvazaSecurityTests
    {
        private readonly string fenvazaImplementationPath;
        private IFenvaza fenvaza;
        /// <summary>
        /// Base64 encodings of accepted SHA-512 digests; ProvidesValidIdentityToken passes if the
        /// computed digest matches any entry.
        /// </summary>
        private string[] AccessTokenHashes = new[]
                    {
            "/jPbXBaNK+bRyHrUPSw3JKcpLRH4ep+A53QtjAJum9wX/9tV/aaMzTEk9rpabWOupAnfr61AzIEHzJQSMHCxXw==",
            "muUujeA0ohZGORm+icJ4BtFZfdMMd0c597017uYslhXVvtTzagnc6NAQJvsDbekVSPbQOveTVuHhKwh45pyC/g==",
            "XiO1xhJXCjsac3W0olghi054m93T6cdS9hvNOYmh+0r0uI/z0/pmDxaIOJKxp+5gf/bmq6GDPoYozgwp8TdOLw=="
                    };

        protected IFenvazaSecurityTests(string fenvazaImplementationPath)
        {
            this.fenvazaImplementationPath = fenvazaImplementationPath;
        }

        [SetUp]
        public virtual void Setup()
        {
            fenvaza = FenvazaHelper.Initialize(fenvazaImplementationPath);
            Assert.IsNotNull(fenvaza);
        }

        [TearDown]
        public void TearDown()
        {
            fenvaza.Dispose();
        }

        public static string ApplicationAccessToken
        {
            // this key will change for each fenvaza that should be rejected
            get
            {
                return "APPLICATION_ACCESS_TOKEN";
            }
        }

        [Test]
        public virtual void ApplicationCanBeVerified()
        {
            Assert.IsTrue(fenvaza.VerifyAccessToken(ApplicationAccessToken));
        }

        [Test]
        public virtual void InvalidApplciationTokenGetsRefused()
        {
            // The last character is replaced by '2', so for example a token abcd becomes abc2,
            // with the length unchanged.
            Assert.IsFalse(fenvaza.VerifyAccessToken(ApplicationAccessToken.Substring(0, ApplicationAccessToken.Length - 1) + '2'));
        }

        [Test]
        public virtual void ProvidesValidIdentityToken()
        {
            // Before hashing, the concatenation of IdentityToken and ApplicationAccessToken is
            // Base64-decoded, so it must be valid Base64 or FromBase64String throws a
            // FormatException.
            using (var sha = new SHA512Managed())
            {
                // hashes must always be combined in the same order (first hash part, then the token when your hashing function requires it)
                sha.ComputeHash(Convert.FromBase64String(fenvaza.IdentityToken + ApplicationAccessToken));
                var hash = Convert.ToBase64String(sha.Hash);
                Assert.IsTrue(AccessTokenHashes.Contains(hash));
            }
        }

        [Test]
        public virtual void CanNotcreateNewDatasetBeforeApplicationValidation()
        {
            Assert.That(() => fenvaza.CreateDataset(), Throws.Exception);
        }
    }
}
