namespace Register
{
    internal static class Module1
    {
        // The maker's public key is not part of this source. This is a well-formed 2048-bit RSA
        // public key whose private half was thrown away when it was made: no licence code verifies
        // against it, so the check runs and refuses every code.
        internal const string RsaPublicKey = "<RSAKeyValue><Modulus>xXYdUIVa+uYCSfaxtTV/FJ1bpxzDyHhHN3uftwPB/v5VYSqYFo+2Mz905f2La3Bi7r/MIfeZDYRelTWsKjmnF1L4yaVjgXYJT08UdXFn1ZOmQr9kL+WW/Qbc39v+32w1fmUeRmC7Mq39GSfBLNjmMx7m54rSgzA7JUFflOoKB10BG/kMJ0FxPni1/t0Uk2O8vkhM0DknF/YHAXJs5ZuEZThzxlNoKRii+5hY6P9MvGHQyb9EVKMn07KkEFpq9qhZHTugglQX11mSUe+BTa36jH05QvlQjGsPKxvZjM++Yvz50HERpWQp4Y2QGwy6tT913ecShQBd7l8yY+5FpdsP/w==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
    }
}
