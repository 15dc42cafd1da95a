/*
 * Serializable struct pairing user details with an IInnerServiceBack callback; every copy of the
 * struct shares the same callback reference.
 */
using System;
using Veldetec.GALNEREL.Common.Interfaces;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [Serializable]
    public struct UserCallbackContainerInnerService
    {
        public UserDetails _userDetails;
        public IInnerServiceBack _callback;
    }
}
