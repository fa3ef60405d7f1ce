/*
 * Checks that each crypto wrapper forwards its calls to the native layer in the expected form.
 * Every test makes one or two calls, asserts the false or null they are expected to return, and
 * hands Native.Received the wrapper and the call text it should have produced. In that text,
 * strings appear in single quotes, bools as 0 or 1, numbers as written and wrapper arguments as
 * <object>. Properties set before a call are read back afterwards to show the value survives.
 */
using Chilkat;
using Xunit;

// Jobs 29 to 56: hashing, keys, certificates, signatures and crypto providers.
public class CryptoTests
{
	/// <summary>
	/// A short PEM-framed string reused as the input of every loader test. The expected call text
	/// splices it in between quotes, so its embedded newlines are compared as they are.
	/// </summary>
	const string Pem = "-----BEGIN PUBLIC KEY-----\nMAA=\n-----END PUBLIC KEY-----";

	[Fact]
	public void Crypt2HashesAndEncrypts()
	{
		Crypt2 crypt = new Crypt2();
		crypt.HashAlgorithm = "sha256";
		// The expected native name starts in lower case, hashStringENCW, just as JsonArray.Emit
		// calls emitW, while GenerateKey in the next test keeps its .NET casing.
		Assert.Null(crypt.HashStringENC("abc"));
		Native.Received(crypt, "CkCrypt2U_hashStringENCW('abc')");
		Assert.Null(crypt.EncryptStringENC("plain"));
		Native.Received(crypt, "CkCrypt2U_encryptStringENCW('plain')");
		// Asserting HashAlgorithm only after both native calls means the test also fails if either
		// call changes the stored algorithm.
		Assert.Equal("sha256", crypt.HashAlgorithm);
	}

	[Fact]
	public void PrngMakesAPassword()
	{
		Prng prng = new Prng();
		Assert.Null(prng.RandomPassword(12, true, true, "!", ""));
		// The two true arguments appear as 1, 1 and the empty string as two quotes, the same 1/0
		// bool form Pkcs11.OpenSession sends.
		Native.Received(prng, "CkPrngU_randomPasswordW(12, 1, 1, '!', '')");
	}

	[Fact]
	public void RsaGeneratesAndSigns()
	{
		Rsa rsa = new Rsa();
		Assert.False(rsa.GenerateKey(2048));
		Native.Received(rsa, "CkRsaU_GenerateKeyW(2048)");
		Assert.Null(rsa.SignStringENC("msg", "sha256"));
		Native.Received(rsa, "CkRsaU_signStringENCW('msg', 'sha256')");
	}

	[Fact]
	public void DsaGeneratesAKey()
	{
		Dsa dsa = new Dsa();
		Assert.False(dsa.GenKey(2048));
		Native.Received(dsa, "CkDsaU_GenKeyW(2048)");
	}

	[Fact]
	public void EccGeneratesAKey()
	{
		Ecc ecc = new Ecc();
		Assert.Null(ecc.GenEccKey("secp256r1", new Prng()));
		// The fresh Prng shows up only as <object>, so the expected text holds no handle value.
		Native.Received(ecc, "CkEccU_GenEccKeyW('secp256r1', <object>)");
	}

	[Fact]
	public void EdDsaGeneratesAKey()
	{
		EdDSA ed = new EdDSA();
		Assert.False(ed.GenEd25519Key(new Prng(), new PrivateKey()));
		Native.Received(ed, "CkEdDSAU_GenEd25519KeyW(<object>, <object>)");
	}

	[Fact]
	public void PrivateKeyLoadsPemAndGivesPkcs8()
	{
		PrivateKey key = new PrivateKey();
		Assert.False(key.LoadPem(Pem));
		// Building the expected text from the Pem constant keeps the two in step if the PEM input
		// changes.
		Native.Received(key, "CkPrivateKeyU_LoadPemW('" + Pem + "')");
		Assert.Null(key.GetPkcs8Pem());
		Native.Received(key, "CkFzspwztHijN_blbNlvy8QsmB()");
	}

	[Fact]
	public void PublicKeyLoadsFromString()
	{
		PublicKey key = new PublicKey();
		Assert.False(key.LoadFromString(Pem));
		Native.Received(key, "CkPublicKeyU_LoadFromStringW('" + Pem + "')");
	}

	[Fact]
	public void CertLoadsPemAndLinksPkcs11()
	{
		Cert cert = new Cert();
		Assert.False(cert.LoadPem(Pem));
		Native.Received(cert, "CkCertU_LoadPemW('" + Pem + "')");
		// This Pkcs11 is given no library path and is never initialized; the test only checks that
		// a wrapper object reaches LinkPkcs11.
		Assert.False(cert.LinkPkcs11(new Pkcs11()));
		Native.Received(cert, "CkCertU_LinkPkcs11W(<object>)");
	}

	[Fact]
	public void CertChainIsBuiltAndVerified()
	{
		Cert cert = new Cert();
		CertChain chain = new CertChain();
		// The chain passed to BuildCertChain is the one whose VerifyCertSignatures call is checked
		// next, and each Native.Received names the wrapper that made the call, cert first and then
		// chain.
		Assert.False(cert.BuildCertChain(chain));
		Native.Received(cert, "CkCertU_BuildCertChainW(<object>)");
		Assert.False(chain.VerifyCertSignatures());
		Native.Received(chain, "CkCertChainU_VerifyCertSignaturesW()");
	}

	[Fact]
	public void CertStoreLoadsPem()
	{
		CertStore store = new CertStore();
		Assert.False(store.LoadPemStr(Pem));
		Native.Received(store, "CkCertStoreU_LoadPemStrW('" + Pem + "')");
	}

	[Fact]
	public void CreateCsMakesAMemoryStore()
	{
		CreateCS create = new CreateCS();
		Assert.Null(create.CreateMemoryStore());
		Native.Received(create, "CkCreateCSU_CreateMemoryStoreW()");
	}

	[Fact]
	public void PfxLoadsAFile()
	{
		Pfx pfx = new Pfx();
		Assert.False(pfx.LoadPfxFile("/tmp/a.pfx", "secret"));
		Native.Received(pfx, "CkPfxU_LoadPfxFileW('/tmp/a.pfx', 'secret')");
	}

	[Fact]
	public void PemLoads()
	{
		// Pem names two things here. In the declaration and after new it means the library's Pem
		// class, while as an argument it means the string constant, because C# looks up type names
		// and value names separately.
		Pem pem = new Pem();
		Assert.False(pem.LoadPem(Pem, "secret"));
		Native.Received(pem, "CkPemU_LoadPemW('" + Pem + "', 'secret')");
	}

	[Fact]
	public void JavaKeyStoreLoadsAFile()
	{
		JavaKeyStore jks = new JavaKeyStore();
		// The password comes first and the path second, the reverse of LoadPfxFile, and the
		// expected text keeps that order.
		Assert.False(jks.LoadFile("secret", "/tmp/a.jks"));
		Native.Received(jks, "CkJavaKeyStoreU_LoadFileW('secret', '/tmp/a.jks')");
	}

	[Fact]
	public void TrustedRootsLoadCaCerts()
	{
		TrustedRoots roots = new TrustedRoots();
		Assert.False(roots.LoadCaCertsPem("/tmp/cacert.pem"));
		Native.Received(roots, "CkTrustedRootsU_LoadCaCertsPemW('/tmp/cacert.pem')");
	}

	[Fact]
	public void XmlCertVaultAddsACert()
	{
		XmlCertVault vault = new XmlCertVault();
		Assert.False(vault.AddCertString(Pem));
		Native.Received(vault, "CkXmlCertVaultU_AddCertStringW('" + Pem + "')");
	}

	[Fact]
	public void CsrMakesARequest()
	{
		Csr csr = new Csr();
		Assert.False(csr.SetSubjectField("2.5.4.3", "a.example", "UTF8String"));
		Native.Received(csr, "CkCsrU_SetSubjectFieldW('2.5.4.3', 'a.example', 'UTF8String')");
		Assert.Null(csr.GenCsrPem(new PrivateKey()));
		Native.Received(csr, "CkCsrU_genCsrPemW(<object>)");
	}

	[Fact]
	public void JwtIsCreated()
	{
		Jwt jwt = new Jwt();
		Assert.Null(jwt.CreateJwt("{\"alg\":\"HS256\"}", "{\"sub\":\"1\"}", "secret"));
		Native.Received(jwt, "CkJwtU_createJwtW('{'alg':'HS256'}', '{'sub':'1'}', 'secret')");
	}

	[Fact]
	public void JwsIsCreatedFromItsPayload()
	{
		Jws jws = new Jws();
		Assert.False(jws.SetPayload("payload", "utf-8", false));
		Native.Received(jws, "CkJwsU_SetPayloadW('payload', 'utf-8', 0)");
		Assert.Null(jws.CreateJws());
		Native.Received(jws, "CkJwsU_createJwsW()");
	}

	[Fact]
	public void XmlDSigGenSignsIntoAStringBuilder()
	{
		XmlDSigGen gen = new XmlDSigGen();
		Assert.False(gen.AddSameDocRef("abc", "sha256", "C14N", "", ""));
		Native.Received(gen, "CkXmlDSigGenU_AddSameDocRefW('abc', 'sha256', 'C14N', '', '')");
		Assert.False(gen.CreateXmlDSigSb(new StringBuilder()));
		Native.Received(gen, "CkXmlDSigGenU_CreateXmlDSigSbW(<object>)");
	}

	[Fact]
	public void SshKeyGeneratesAndUsesPkcs11()
	{
		SshKey key = new SshKey();
		Assert.False(key.GenerateRsaKey(2048, 65537));
		Native.Received(key, "CkSshKeyU_GenerateRsaKeyW(2048, 65537)");
		Assert.False(key.UsePkcs11(new Pkcs11(), 1, 2, "rsa"));
		Native.Received(key, "CkSshKeyU_UsePkcs11W(<object>, 1, 2, 'rsa')");
	}

	[Fact]
	public void SecretsGetsASecret()
	{
		Secrets secrets = new Secrets();
		Assert.Null(secrets.GetSecretStr(new JsonObject()));
		Native.Received(secrets, "CkSecretsU_getSecretStrW(<object>)");
	}

	[Fact]
	public void CodeSignVerifies()
	{
		CodeSign cs = new CodeSign();
		Assert.False(cs.VerifySignature("/tmp/a.exe", new JsonObject()));
		Native.Received(cs, "CkCodeSignU_VerifySignatureW('/tmp/a.exe', <object>)");
	}

	[Fact]
	public void PdfLoadsAndSigns()
	{
		Pdf pdf = new Pdf();
		Assert.False(pdf.LoadFile("/tmp/in.pdf"));
		Native.Received(pdf, "CkPdfU_LoadFileW('/tmp/in.pdf')");
		Assert.False(pdf.SignPdf(new JsonObject(), "/tmp/out.pdf"));
		Native.Received(pdf, "CkPdfU_SignPdfW(<object>, '/tmp/out.pdf')");
	}

	[Fact]
	public void ScMinidriverAcquiresAContext()
	{
		ScMinidriver sc = new ScMinidriver();
		Assert.False(sc.AcquireContext("Reader 0"));
		Native.Received(sc, "CkScMinidriverU_AcquireContextW('Reader 0')");
	}

	[Fact]
	public void CspListsKeyContainers()
	{
		Csp csp = new Csp();
		Assert.Null(csp.GetKeyContainerNames());
		Native.Received(csp, "CkCspU_GetKeyContainerNamesW()");
	}

	[Fact]
	public void KeyContainerOpens()
	{
		KeyContainer kc = new KeyContainer();
		Assert.False(kc.OpenContainer("keys", false, false));
		Native.Received(kc, "CkKeyContainerU_OpenContainerW('keys', 0, 0)");
	}
}
