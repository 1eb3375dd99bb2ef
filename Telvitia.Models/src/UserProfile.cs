using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Describes a user profile as recieved from the Server API
    /// </summary>
    [DataContract]
    [KnownType(typeof(Dictionary<string, Permission>))]
    public class UserProfile : Resource, IEquatable<UserProfile>
    {
        /// <summary>
        /// Leaves all fields at their defaults: the name null, the id 0 and the permissions null.
        /// </summary>
        public UserProfile() { }

        /// <summary>
        /// The permissions dictionary is stored as given, without a copy.
        /// </summary>
        public UserProfile(string name, int profileId, IReadOnlyDictionary<string, Permission> permissions)
        {
            m_name = name;
            m_profileId = profileId;
            m_permissions = permissions;
        }

        #region Data Properties

        /// <summary>
        /// Name of the profile
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return m_name; }
            private set { m_name = value; }
        }
        string m_name;

        /// <summary>
        /// Unique identifier for the profile
        /// </summary>
        [DataMember]
        public int ProfileId
        {
            get { return m_profileId; }
            private set { m_profileId = value; }
        }
        int m_profileId;

        /// <summary>
        /// All permissions associated with this profile
        /// </summary>
        [DataMember]
        public IReadOnlyDictionary<string, Permission> Permissions
        {
            get { return m_permissions; }
            private set { m_permissions = value; }
        }
        IReadOnlyDictionary<string, Permission> m_permissions;

        #endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Profiles are equal when their ProfileId matches; the name and permissions are not
        /// compared.
        /// </summary>
        public static bool operator ==(UserProfile lhs, UserProfile rhs)
        {
            // The casts to object avoid a recursive call into this operator.
            if ((object)lhs == null || (object)rhs == null)
                return Equals(lhs, rhs);  // catches nulls

            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Inverse of ==, with the same null handling.
        /// </summary>
        public static bool operator !=(UserProfile lhs, UserProfile rhs)
        {
            if ((object)lhs == null || (object)rhs == null)
                return !Equals(lhs, rhs);  // catches nulls

            return !lhs.Equals(rhs);
        }

        /// <summary>
        /// Overloading Equals
        /// </summary>
        public bool Equals(UserProfile other)
        {
            // Inside this method, other == null calls the overloaded operator, which reaches
            // Equals(object, object) and so tests the reference only.
            if (other == null) return false;

            return m_profileId == other.m_profileId;
        }

        /// <summary>
        /// Override Equals(object) to call typed helper
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any other type, or null, becomes null here and compares unequal.
            var other = obj as UserProfile;

            // equals doesn't handle nulls, so convert to comparisons to primitive null
            if (other == null)
                return false;

            return other.Equals(this);
        }

        /// <summary>
        /// Hashes on ProfileId alone, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return m_profileId;
        }

        #endregion
    }

}
