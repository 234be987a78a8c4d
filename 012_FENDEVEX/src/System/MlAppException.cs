/*
 * Defines a small exception hierarchy: MlFriendlyException and MlSilentException both derive from
 * MlAppException, which derives from ApplicationException, so a catch on MlAppException takes all
 * three. Each type offers the usual parameterless, message, and message-plus-inner constructors,
 * and each passes its arguments straight to the base.
 */
using System;

namespace System
{
    public class MlAppException : ApplicationException
    {
        
        public MlAppException() : base()
        {
        }



        public MlAppException(string message) : base(message)
        {

        }



        public MlAppException(string message, Exception innerException): base(message, innerException)
        {

        }
        

    }





    public class MlFriendlyException : MlAppException//用户友好型提示，一般直接给用户看的，例如友善的用户名重复提示
    {
       
        public MlFriendlyException() : base()
        {
        }



        public MlFriendlyException(string message) : base(message)
        {

        }



        public MlFriendlyException(string message, Exception innerException) : base(message, innerException)
        {

        }

    }


    /// <summary>
    /// MyConcurrentList's lock helpers throw this type when handed a null lock.
    /// </summary>
    public class MlSilentException : MlAppException
    {

        //安静版程序异常//如果预见程序可能异常，并且该异常对内对外无任何查错价值，则抛出它
        public MlSilentException() : base()
        {
        }



        public MlSilentException(string message) : base(message)
        {

        }



        public MlSilentException(string message, Exception innerException) : base(message, innerException)
        {

        }

    }
}
