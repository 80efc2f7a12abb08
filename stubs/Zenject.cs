// Stand-in for Zenject, on Microsoft.Extensions.DependencyInjection.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using UnityEngine;

namespace Zenject;

public class DiContainer : IServiceProvider
{
    internal readonly Dictionary<Type, Func<object>> Bindings = new();
    public object GetService(Type contract) => this.Bindings.TryGetValue(contract, out var get) ? get() : null;
    /// <summary>
    /// An unbound type resolves to null here, where Zenject throws.
    /// </summary>
    public T Resolve<T>() => (T)this.GetService(typeof(T));
    public ConcreteBinder Bind<T>() => new(this, typeof(T));
    public ConcreteBinder BindInterfacesAndSelfTo<T>() => new ConcreteBinder(this, [.. typeof(T).GetInterfaces(), typeof(T)]).To<T>();
}

public class ConcreteBinder
{
    private readonly DiContainer _container;
    private Type _concrete;
    private (Type[] Types, object[] Values) _arguments = ([], []);
    private object _instance;

    internal ConcreteBinder(DiContainer container, params Type[] contracts)
    {
        this._container = container;
        foreach (var contract in contracts)
            container.Bindings[contract] = this.Get;
    }

    public ConcreteBinder To<T>()
    {
        this._concrete = typeof(T);
        return this;
    }

    public ConcreteBinder AsSingle() => this;
    public ConcreteBinder WithArguments<TArg>(TArg arg) => this.With([typeof(TArg)], [arg]);
    public ConcreteBinder WithArguments<TArg1, TArg2>(TArg1 arg1, TArg2 arg2) => this.With([typeof(TArg1), typeof(TArg2)], [arg1, arg2]);
    public void NonLazy() => this.Get();

    private ConcreteBinder With(Type[] types, object[] values)
    {
        this._arguments = (types, values);
        return this;
    }

    private object Get() => this._instance ??= ActivatorUtilities.CreateFactory(this._concrete, this._arguments.Types)(this._container, this._arguments.Values);
}

public abstract class MonoInstaller : MonoBehaviour
{
    public DiContainer Container;
    public abstract void InstallBindings();
}

public abstract class ScriptableObjectInstaller : ScriptableObject
{
    public DiContainer Container;
    public abstract void InstallBindings();
}
