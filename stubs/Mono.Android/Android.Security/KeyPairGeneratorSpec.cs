// Android stand-in: android.security.KeyPairGeneratorSpec and its Builder: what a key store pair is made with.
using System;
using Android.Content;
using Java.Math;
using Java.Security.Spec;
using Java.Util;
using Javax.Security.Auth.X500;

namespace Android.Security
{
    public sealed class KeyPairGeneratorSpec : Java.Lang.Object, IAlgorithmParameterSpec
    {
        private KeyPairGeneratorSpec(Builder builder)
        {
            Context = builder.Context;
            KeystoreAlias = builder.Alias;
            SubjectDN = builder.Subject;
            SerialNumber = builder.SerialNumber;
            StartDate = builder.StartDate;
            EndDate = builder.EndDate;
        }

        public Context Context { get; }

        public string KeystoreAlias { get; }

        public X500Principal SubjectDN { get; }

        public BigInteger SerialNumber { get; }

        public Date StartDate { get; }

        public Date EndDate { get; }

        public sealed class Builder : Java.Lang.Object
        {
            internal Context Context;
            internal string Alias;
            internal X500Principal Subject;
            internal BigInteger SerialNumber;
            internal Date StartDate;
            internal Date EndDate;

            public Builder(Context context)
            {
                Context = context ?? throw new ArgumentNullException(nameof(context));
            }

            public Builder SetAlias(string alias)
            {
                Alias = alias;
                return this;
            }

            public Builder SetSubject(X500Principal subject)
            {
                Subject = subject;
                return this;
            }

            public Builder SetSerialNumber(BigInteger serialNumber)
            {
                SerialNumber = serialNumber;
                return this;
            }

            public Builder SetStartDate(Date startDate)
            {
                StartDate = startDate;
                return this;
            }

            public Builder SetEndDate(Date endDate)
            {
                EndDate = endDate;
                return this;
            }

            public KeyPairGeneratorSpec Build()
            {
                // This stub checks only for nulls and throws System.ArgumentException. Android's
                // builder also rejects an empty alias and an end date before the start date, and
                // throws Java's IllegalArgumentException.
                if (Alias == null || Subject == null || SerialNumber == null || StartDate == null || EndDate == null)
                {
                    throw new ArgumentException("alias, subject, serial number, start and end date are all required");
                }
                return new KeyPairGeneratorSpec(this);
            }
        }
    }
}
