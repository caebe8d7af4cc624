// Stand-in for Portable.Licensing (not served here): licence XML parsing and the fluent validation chain.
// Signature(...) always fails: no key is made here, so no licence ever validates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Portable.Licensing
{
    public enum LicenseType { Trial = 1, Standard = 2 }

    public class LicenseAttributes
    {
        readonly Dictionary<string, string> values;
        internal LicenseAttributes(XElement parent, string item) =>
            values = (parent?.Elements(item) ?? Enumerable.Empty<XElement>()).ToDictionary(e => (string)e.Attribute("name") ?? "", e => e.Value);
        /// <summary>The value of the named attribute, or null.</summary>
        public string Get(string name) => values.TryGetValue(name, out var v) ? v : null;
    }

    public class License
    {
        public Guid Id { get; private set; }
        public LicenseType Type { get; private set; }
        public DateTime Expiration { get; private set; }
        public LicenseAttributes ProductFeatures { get; private set; }
        public LicenseAttributes AdditionalAttributes { get; private set; }
        public string Signature { get; private set; }

        public static License Load(string xml)
        {
            var r = XElement.Parse(xml);
            string V(string n) => (string)r.Element(n);
            return new License
            {
                Id = Guid.TryParse(V("Id"), out var id) ? id : Guid.Empty,
                Type = (LicenseType)Enum.Parse(typeof(LicenseType), V("Type") ?? "Standard", true),
                Expiration = V("Expiration") is string e ? DateTime.Parse(e, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : DateTime.MaxValue,
                ProductFeatures = new LicenseAttributes(r.Element("ProductFeatures"), "Feature"),
                AdditionalAttributes = new LicenseAttributes(r.Element("AdditionalAttributes"), "Attribute"),
                Signature = V("Signature")
            };
        }
    }
}

namespace Portable.Licensing.Validation
{
    public interface IValidationFailure
    {
        string Message { get; set; }
        string HowToResolve { get; set; }
    }

    public class GeneralValidationFailure : IValidationFailure
    {
        public string Message { get; set; }
        public string HowToResolve { get; set; }
    }

    public interface IStartValidationChain { }

    public interface IValidationChain
    {
        IStartValidationChain And();
        IValidationChain When(Predicate<License> condition);
    }

    class Chain : IStartValidationChain, IValidationChain
    {
        internal readonly License License;
        internal readonly List<(Predicate<License> ok, IValidationFailure failure, Predicate<License> when)> Checks = new List<(Predicate<License>, IValidationFailure, Predicate<License>)>();
        internal Chain(License license) => License = license;
        internal IValidationChain Add(Predicate<License> ok, IValidationFailure failure) { Checks.Add((ok, failure, null)); return this; }
        public IStartValidationChain And() => this;
        public IValidationChain When(Predicate<License> condition)
        {
            var last = Checks.Count - 1;
            Checks[last] = (Checks[last].ok, Checks[last].failure, condition);
            return this;
        }
    }

    public static class LicenseValidationExtensions
    {
        public static IStartValidationChain Validate(this License license) => new Chain(license);

        public static IValidationChain ExpirationDate(this IStartValidationChain chain) =>
            ((Chain)chain).Add(l => l.Expiration >= DateTime.Now, new GeneralValidationFailure
            {
                Message = "Licensing for this product has expired!",
                HowToResolve = "The licence is past its expiration date. Please ask the vendor to renew it."
            });

        public static IValidationChain AssertThat(this IStartValidationChain chain, Predicate<License> predicate, IValidationFailure failure) =>
            ((Chain)chain).Add(predicate, failure);

        /// <summary>
        /// The publicKey argument is never read here; Portable.Licensing uses it to verify the
        /// licence's signature, so a licence signed with the matching private key passes there but
        /// not in this stub.
        /// </summary>
        public static IValidationChain Signature(this IStartValidationChain chain, string publicKey) =>
            ((Chain)chain).Add(l => false, new GeneralValidationFailure
            {
                Message = "License signature validation error!",
                HowToResolve = "The licence file was changed or is not a licence for this product. Please ask the vendor for a valid licence file."
            });

        /// <summary>Lazily yields the failure of every check that applies and does not hold.</summary>
        public static IEnumerable<IValidationFailure> AssertValidLicense(this IValidationChain chain)
        {
            var c = (Chain)chain;
            foreach (var (ok, failure, when) in c.Checks)
                if ((when == null || when(c.License)) && !ok(c.License))
                    yield return failure;
        }
    }
}
