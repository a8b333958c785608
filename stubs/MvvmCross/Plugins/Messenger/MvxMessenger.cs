// Replacement for MvvmCross 4's Messenger plugin: weak subscriptions, each kept alive by its token,
// delivered by the message's runtime type inline, on the main thread or on the thread pool.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform.Core;

namespace MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _dispose;
        private readonly object _deliveryAction;

        /// <summary>The token holds the only strong reference to the delivery action.</summary>
        public MvxSubscriptionToken(Action dispose, object deliveryAction)
        {
            _dispose = dispose;
            _deliveryAction = deliveryAction;
        }

        public void Dispose()
        {
            _dispose();
        }
    }

    public interface IMvxMessenger
    {
        /// <summary>
        /// Unlike MvvmCross, whose subscribe methods also take a reference kind (weak by default)
        /// and a tag, these three take only the action and hold it weakly.
        /// </summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        /// <summary>Per message type, each subscription's delivery; it returns false once its action is collected.</summary>
        private readonly Dictionary<Type, Dictionary<object, Func<MvxMessage, bool>>> _subscriptions = new Dictionary<Type, Dictionary<object, Func<MvxMessage, bool>>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Add(deliveryAction, action => action());
        }

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Add(deliveryAction, MvxMainThread.Run);
        }

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Add(deliveryAction, action => Task.Run(action));
        }

        /// <summary>Only subscribers of the message's exact runtime type receive it.</summary>
        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<KeyValuePair<object, Func<MvxMessage, bool>>> deliveries;
            lock (_subscriptions)
            {
                Dictionary<object, Func<MvxMessage, bool>> forType;
                if (!_subscriptions.TryGetValue(message.GetType(), out forType))
                    return;
                deliveries = forType.ToList();
            }
            foreach (var delivery in deliveries)
            {
                if (!delivery.Value(message))
                    Remove(message.GetType(), delivery.Key);
            }
        }

        private MvxSubscriptionToken Add<TMessage>(Action<TMessage> deliveryAction, Action<Action> dispatch) where TMessage : MvxMessage
        {
            var key = new object();
            var weakAction = new WeakReference<Action<TMessage>>(deliveryAction);
            Func<MvxMessage, bool> deliver = message =>
            {
                Action<TMessage> action;
                if (!weakAction.TryGetTarget(out action))
                    return false;
                dispatch(() => action((TMessage)message));
                return true;
            };
            lock (_subscriptions)
            {
                Dictionary<object, Func<MvxMessage, bool>> forType;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out forType))
                    _subscriptions[typeof(TMessage)] = forType = new Dictionary<object, Func<MvxMessage, bool>>();
                // Unlike MvvmCross, adding or removing a subscription publishes no
                // MvxSubscriberChangeMessage in this stub.
                forType[key] = deliver;
            }
            return new MvxSubscriptionToken(() => Remove(typeof(TMessage), key), deliveryAction);
        }

        private void Remove(Type messageType, object key)
        {
            lock (_subscriptions)
            {
                Dictionary<object, Func<MvxMessage, bool>> forType;
                if (_subscriptions.TryGetValue(messageType, out forType))
                    forType.Remove(key);
            }
        }
    }
}
